<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="GenitalExamAssessment.ascx.cs" Inherits="PediSANEProtocol.GenitalExamAssess" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Assessment</th><td><asp:Label ID="lblGenExAssess" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <asp:Label ID="lblScaleGenExamAssess" runat="server" />
    <fi:FormInputField ID="fldGenExamAssessBody" runat="server" Label="Assessment">
        <asp:TextBox ID="txtGenExamAssessBody" runat="server" TextMode="MultiLine" Rows="4" Columns="60" />
    </fi:FormInputField>
    <a id="hrefGenExamAssessSelectFromTemplates" runat="server">Select from templates</a>
    <a id="hrefGenExamAssessSaveTemplate" runat="server">Save as template</a>
</asp:Panel>
