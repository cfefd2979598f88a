<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="FormAnogenital.ascx.cs" Inherits="PediSANEProtocol.AnogenitalExamination" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:HiddenField ID="hidlstEPosition" runat="server" />
<asp:HiddenField ID="hidlstEMethod" runat="server" />
<asp:HiddenField ID="hidlstEEquip" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Persons present during exam</th><td><asp:Label ID="lblPresDExam" runat="server" /></td></tr>
        <tr><th>Examination position</th><td><asp:Label ID="lblEPosition" runat="server" /> <asp:Label ID="lblEPositDesc" runat="server" /></td></tr>
        <tr><th>Examination method</th><td><asp:Label ID="lblEMethod" runat="server" /> <asp:Label ID="lblEMethDesc" runat="server" /></td></tr>
        <tr><th>Equipment</th><td><asp:Label ID="lblEEquip" runat="server" /> <asp:Label ID="lblEEquipDesc" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <fi:FormInputField ID="fldPresDExam" runat="server" Label="Persons present during exam">
        <asp:TextBox ID="txtPresDExam" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldEPosition" runat="server" Label="Examination position">
        <asp:TextBox ID="txtEPosition" runat="server" data-categoryName="PediSANE EPosition" />
        <asp:ListBox ID="lstEPosition" runat="server" Rows="3" ToolTip="Click an entry to remove it" />
        <asp:TextBox ID="txtEpositDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldEMethod" runat="server" Label="Examination method">
        <asp:TextBox ID="txtEMethod" runat="server" data-categoryName="PediSANE EMethod" />
        <asp:ListBox ID="lstEMethod" runat="server" Rows="3" ToolTip="Click an entry to remove it" />
        <asp:TextBox ID="txtEMethDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldEEquip" runat="server" Label="Equipment">
        <asp:TextBox ID="txtEEquip" runat="server" data-categoryName="PediSANE EEquip" />
        <asp:ListBox ID="lstEEquip" runat="server" Rows="3" ToolTip="Click an entry to remove it" />
        <asp:TextBox ID="txtEEquipDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
</asp:Panel>
