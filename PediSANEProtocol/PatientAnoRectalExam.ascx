<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PatientAnoRectalExam.ascx.cs" Inherits="PediSANEProtocol.PatientAnoRectalExam" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Buttocks</th><td><asp:Label ID="lblButtocks" runat="server" /> <asp:Label ID="lblButtDesc" runat="server" /></td></tr>
        <tr><th>Anus</th><td><asp:Label ID="lblAnus" runat="server" /> <asp:Label ID="lblAnusDesc" runat="server" /></td></tr>
        <tr><th>Perianal skin</th><td><asp:Label ID="lblPSkin" runat="server" /> <asp:Label ID="lblPSkinDesc" runat="server" /></td></tr>
        <tr><th>Anal verge</th><td><asp:Label ID="lblAVerge" runat="server" /> <asp:Label ID="lblAVergeDesc" runat="server" /></td></tr>
        <tr><th>Anal dilation</th><td><asp:Label ID="lblAnalDi" runat="server" /> <asp:Label ID="lblAnalDiDesc" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <fi:FormInputField ID="fldButtocks" runat="server" Label="Buttocks">
        <asp:TextBox ID="txtButtocks" runat="server" />
        <asp:TextBox ID="txtButtDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldAnus" runat="server" Label="Anus">
        <asp:TextBox ID="txtAnus" runat="server" />
        <asp:TextBox ID="txtAnusDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPSkin" runat="server" Label="Perianal skin">
        <asp:TextBox ID="txtPSkin" runat="server" />
        <asp:TextBox ID="txtPSkinDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldAVerge" runat="server" Label="Anal verge">
        <asp:TextBox ID="txtAVerge" runat="server" />
        <asp:TextBox ID="txtAVergeDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldAnalDi" runat="server" Label="Anal dilation">
        <asp:TextBox ID="txtAnalDi" runat="server" />
        <asp:TextBox ID="txtAnalDiDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
</asp:Panel>
