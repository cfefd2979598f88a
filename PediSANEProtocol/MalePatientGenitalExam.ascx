<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="MalePatientGenitalExam.ascx.cs" Inherits="PediSANEProtocol.MalePatientGenitalExam" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Circumcision</th><td><asp:Label ID="lblCirCum" runat="server" /></td></tr>
        <tr><th>Urethral discharge</th><td><asp:Label ID="lblUDisch" runat="server" /></td></tr>
        <tr><th>Testes</th><td><asp:Label ID="lblTestes" runat="server" /></td></tr>
        <tr><th>Glans penis</th><td><asp:Label ID="lblGPenis" runat="server" /> <asp:Label ID="lblGPenisDesc" runat="server" /></td></tr>
        <tr><th>Urethral meatus</th><td><asp:Label ID="lblUrethMeat" runat="server" /> <asp:Label ID="lblUrMeatDesc" runat="server" /></td></tr>
        <tr><th>Other</th><td><asp:Label ID="lblMaleGenOth" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <fi:FormInputField ID="fldCircum" runat="server" Label="Circumcision">
        <asp:TextBox ID="txtCirCum" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldUDisch" runat="server" Label="Urethral discharge">
        <asp:TextBox ID="txtUDisch" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldTestes" runat="server" Label="Testes">
        <asp:TextBox ID="txtTestes" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldGPenis" runat="server" Label="Glans penis">
        <asp:TextBox ID="txtGPenis" runat="server" />
        <asp:TextBox ID="txtGPenisDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldUrethMeat" runat="server" Label="Urethral meatus">
        <asp:TextBox ID="txtUrethMeat" runat="server" />
        <asp:TextBox ID="txtUrMeatDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldMaleGenOth" runat="server" Label="Other">
        <asp:TextBox ID="txtMaleGenOth" runat="server" />
    </fi:FormInputField>
</asp:Panel>
