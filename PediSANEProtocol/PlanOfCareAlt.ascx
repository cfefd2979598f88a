<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PlanOfCareAlt.ascx.cs" Inherits="PediSANEProtocol.PlanOfCareAlt" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Plan of care</th><td><asp:Label ID="lblPlanOfCareAlt" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <asp:Label ID="lblScalePlanOfCareAlt" runat="server" />
    <fi:FormInputField ID="fldPlanOfCareAltBody" runat="server" Label="Plan of care">
        <asp:TextBox ID="txtPlanOfCareAltBody" runat="server" TextMode="MultiLine" Rows="4" Columns="60" />
    </fi:FormInputField>
    <a id="hrefPlanOfCareAltSelectFromTemplates" runat="server">Select from templates</a>
    <a id="hrefPlanOfCareAltSaveTemplate" runat="server">Save as template</a>
</asp:Panel>
