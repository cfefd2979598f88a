<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="FormIncident.ascx.cs" Inherits="PediSANEProtocol.InfoRegardingIncident" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Source of information</th><td><asp:Label ID="lblSrcInfo" runat="server" /></td></tr>
        <tr><th>Interpreter used</th><td><asp:Label ID="lblIntUsed" runat="server" /></td></tr>
        <tr><th>Interpreter name</th><td><asp:Label ID="lblIntName" runat="server" /></td></tr>
        <tr><th>Interpreter language</th><td><asp:Label ID="lblIntLang" runat="server" /></td></tr>
        <tr><th>Alleged perpetrator</th><td><asp:Label ID="lblPerpName" runat="server" /></td></tr>
        <tr><th>Perpetrator age</th><td><asp:Label ID="lblPerpAge" runat="server" /></td></tr>
        <tr><th>Relationship to patient</th><td><asp:Label ID="lblPerpRel" runat="server" /></td></tr>
        <tr><th>Incident</th><td><asp:Label ID="lblIncident" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <fi:FormInputField ID="fldSrcInfo" runat="server" Label="Source of information">
        <asp:TextBox ID="txtSrcInfo" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldIntUsed" runat="server" Label="Interpreter used">
        <asp:TextBox ID="txtIntUsed" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldIntName" runat="server" Label="Interpreter name">
        <asp:TextBox ID="txtIntName" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldIntLang" runat="server" Label="Interpreter language">
        <asp:TextBox ID="txtIntLang" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPerpName" runat="server" Label="Alleged perpetrator">
        <asp:TextBox ID="txtPerpName" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPerpRel" runat="server" Label="Relationship to patient">
        <asp:TextBox ID="txtPerpRel" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPerpAge" runat="server" Label="Perpetrator age">
        <asp:TextBox ID="txtPerpAge" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldIncident" runat="server" Label="Incident">
        <asp:TextBox ID="txtIncident" runat="server" TextMode="MultiLine" Rows="4" Columns="60" />
    </fi:FormInputField>
</asp:Panel>
