<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PatientDevelopmentalHistoryAlt.ascx.cs" Inherits="PediSANEProtocol.PatientDevelopmentalHistory" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Development</th><td><asp:Label ID="lblDevAppr" runat="server" /> <asp:Label ID="lblDOthDesc" runat="server" /></td></tr>
        <tr><th>Attends school</th><td><asp:Label ID="lblAttndSch" runat="server" /> <asp:Label ID="lblGrade" runat="server" /></td></tr>
        <tr><th>Special education</th><td><asp:Label ID="lblAttndSpSch" runat="server" /></td></tr>
        <tr><th>School performance</th><td><asp:Label ID="lblSchPerform" runat="server" /></td></tr>
        <tr><th>Names for body parts</th><td><asp:Label ID="lblBodyParts" runat="server" /></td></tr>
        <tr><th>Additional information</th><td><asp:Label ID="lblDevAddInfo" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <fi:FormInputField ID="fldDevAppr" runat="server" Label="Development">
        <asp:CheckBox ID="chkDevAppr" runat="server" Text="Appropriate to chronological age" />
        <asp:TextBox ID="txtDOthDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldAttndSch" runat="server" Label="Attends school (grade)">
        <asp:TextBox ID="txtAttndSch" runat="server" />
        <asp:TextBox ID="txtGrade" runat="server" placeholder="Grade" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldAttndSpSch" runat="server" Label="Special education">
        <asp:TextBox ID="txtAttndSpSch" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldSchPerform" runat="server" Label="School performance">
        <asp:TextBox ID="txtSchPerform" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldBodyParts" runat="server" Label="Names for body parts">
        <asp:TextBox ID="txtCDBreast" runat="server" placeholder="Breast" />
        <asp:TextBox ID="txtCDPenis" runat="server" placeholder="Penis" />
        <asp:TextBox ID="txtCDVagina" runat="server" placeholder="Vagina" />
        <asp:TextBox ID="txtCDRectum" runat="server" placeholder="Rectum" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldDevAddInfo" runat="server" Label="Additional information">
        <asp:TextBox ID="txtDevAddInfo" runat="server" TextMode="MultiLine" Rows="4" Columns="60" />
    </fi:FormInputField>
</asp:Panel>
