<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="DischargeInfoAlt.ascx.cs" Inherits="PediSANEProtocol.DischargeInfoAlt" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Discharge information</th><td><asp:Label ID="lblDiscInfoAlt" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <asp:Label ID="lblScaleDiscInfoAlt" runat="server" />
    <fi:FormInputField ID="fldDiscInfoAltBody" runat="server" Label="Discharge information">
        <asp:TextBox ID="txtDiscInfoAltBody" runat="server" TextMode="MultiLine" Rows="4" Columns="60" />
    </fi:FormInputField>
    <a id="hrefDiscInfoAltSelectFromTemplates" runat="server">Select from templates</a>
    <a id="hrefDiscInfoAltSaveTemplate" runat="server">Save as template</a>
</asp:Panel>
