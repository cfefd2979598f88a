<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="FemalePatientGenitalExam.ascx.cs" Inherits="PediSANEProtocol.FemalePatientGenitalExam" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Labia majora</th><td><asp:Label ID="lblLabMaj" runat="server" /> <asp:Label ID="lblLabMagDesc" runat="server" /></td></tr>
        <tr><th>Labia minora</th><td><asp:Label ID="lblLabMin" runat="server" /> <asp:Label ID="lblLabMinDesc" runat="server" /></td></tr>
        <tr><th>Clitoral hood</th><td><asp:Label ID="lblCHood" runat="server" /> <asp:Label ID="lblCHoodDesc" runat="server" /></td></tr>
        <tr><th>Female circumcision</th><td><asp:Label ID="lblFemCir" runat="server" /> <asp:Label ID="lblFemCirDesc" runat="server" /></td></tr>
        <tr><th>Vestibule</th><td><asp:Label ID="lblVestibule" runat="server" /> <asp:Label ID="lblVestDesc" runat="server" /></td></tr>
        <tr><th>Urethra</th><td><asp:Label ID="lblUrethra" runat="server" /> <asp:Label ID="lblUrethDesc" runat="server" /></td></tr>
        <tr><th>Fossa navicularis</th><td><asp:Label ID="lblFossaNav" runat="server" /> <asp:Label ID="lblFossaDesc" runat="server" /></td></tr>
        <tr><th>Posterior fourchette</th><td><asp:Label ID="lblPCFour" runat="server" /> <asp:Label ID="lblPCFourDesc" runat="server" /></td></tr>
        <tr><th>Vagina</th><td><asp:Label ID="lblVagina" runat="server" /> <asp:Label ID="lblVagDesc" runat="server" /></td></tr>
        <tr><th>Hymen</th><td><asp:Label ID="lblHymen" runat="server" /> <asp:Label ID="lblHymenDesc" runat="server" /></td></tr>
        <tr><th>Hymen shape</th><td><asp:Label ID="lblHymenShape" runat="server" /> <asp:Label ID="lblHymenShapeDesc" runat="server" /></td></tr>
        <tr><th>Vaginal discharge</th><td><asp:Label ID="lblVagDisch" runat="server" /> <asp:Label ID="lblVagDDesc" runat="server" /></td></tr>
        <tr><th>Cervix</th><td><asp:Label ID="lblCervix" runat="server" /> <asp:Label ID="lblCervixDesc" runat="server" /></td></tr>
        <tr><th>Other</th><td><asp:Label ID="lblFemGenOth" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <fi:FormInputField ID="fldLabMaj" runat="server" Label="Labia majora">
        <asp:TextBox ID="txtLabMaj" runat="server" />
        <asp:TextBox ID="txtLabMajDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldLabMin" runat="server" Label="Labia minora">
        <asp:TextBox ID="txtLabMin" runat="server" />
        <asp:TextBox ID="txtLabMinDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldCHood" runat="server" Label="Clitoral hood">
        <asp:TextBox ID="txtCHood" runat="server" />
        <asp:TextBox ID="txtCHoodDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldFemCir" runat="server" Label="Female circumcision">
        <asp:TextBox ID="txtFemCir" runat="server" />
        <asp:TextBox ID="txtFemCirDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fdVestibule" runat="server" Label="Vestibule">
        <asp:TextBox ID="txtVestibule" runat="server" />
        <asp:TextBox ID="txtVestibuleDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldUrethra" runat="server" Label="Urethra">
        <asp:TextBox ID="txtUrethra" runat="server" />
        <asp:TextBox ID="txtUrethraDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldFossaNav" runat="server" Label="Fossa navicularis">
        <asp:TextBox ID="txtFossaNav" runat="server" />
        <asp:TextBox ID="txtFossaNavDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPCFour" runat="server" Label="Posterior fourchette">
        <asp:TextBox ID="txtPCFour" runat="server" />
        <asp:TextBox ID="txtPCFourDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldVagina" runat="server" Label="Vagina">
        <asp:TextBox ID="txtVagina" runat="server" />
        <asp:TextBox ID="txtVaginaDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldHymen" runat="server" Label="Hymen">
        <asp:TextBox ID="txtHymen" runat="server" />
        <asp:TextBox ID="txtHymenDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldHymenShape" runat="server" Label="Hymen shape">
        <asp:TextBox ID="txtHymenShape" runat="server" />
        <asp:TextBox ID="txtHymenShapeDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldVagDisch" runat="server" Label="Vaginal discharge">
        <asp:TextBox ID="txtVagDisch" runat="server" />
        <asp:TextBox ID="txtVagDDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldCervix" runat="server" Label="Cervix">
        <asp:TextBox ID="txtCervix" runat="server" />
        <asp:TextBox ID="txtCervixDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldFemGenOth" runat="server" Label="Other">
        <asp:TextBox ID="txtFemGenOth" runat="server" />
    </fi:FormInputField>
</asp:Panel>
