<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PatientMedicalHistory.ascx.cs" Inherits="PediSANEProtocol.PatientMedicalHistory" %>
<%@ Register Assembly="SecondOpinion" Namespace="MediaFuture.Web.FormInput" TagPrefix="fi" %>
<asp:HiddenField ID="hfDateFormat" runat="server" Value="MM/dd/yyyy" />
<asp:HiddenField ID="hfToLocalTime" runat="server" />
<asp:Panel ID="pnlRead" runat="server">
    <table>
        <tr><th>Primary care provider</th><td><asp:Label ID="lblPCP" runat="server" /></td></tr>
        <tr><th>PCP phone</th><td><asp:Label ID="lblPCPPhone" runat="server" /></td></tr>
        <tr><th>PCP address</th><td><asp:Label ID="lblPCPAddr1" runat="server" /></td></tr>
        <tr><th>Last visit to PCP</th><td><asp:Label ID="lblPCPLVst" runat="server" /></td></tr>
        <tr><th>Other providers</th><td><asp:Label ID="lblMedOther" runat="server" /></td></tr>
        <tr><th>Immunizations</th><td><asp:Label ID="lblImmDesc" runat="server" /></td></tr>
        <tr><th>HPV vaccine</th><td><asp:Label ID="lblHPVVac" runat="server" /></td></tr>
        <tr><th>Past medical problems</th><td><asp:Label ID="lblPMedProb" runat="server" /></td></tr>
        <tr><th>Hospitalizations / ED visits</th><td><asp:Label ID="lblPHospED" runat="server" /></td></tr>
        <tr><th>Past surgery</th><td><asp:Label ID="lblPSurg" runat="server" /></td></tr>
        <tr><th>Past injuries</th><td><asp:Label ID="lblPInjury" runat="server" /></td></tr>
        <tr><th>Recent injuries</th><td><asp:Label ID="lblRInjDesc" runat="server" /></td></tr>
        <tr><th>History of sexual abuse</th><td><asp:Label ID="lblHSADesc" runat="server" /></td></tr>
        <tr><th>Menarche</th><td><asp:Label ID="lblMenOnset" runat="server" /></td></tr>
        <tr><th>Menstruating</th><td><asp:Label ID="lblMensCurr" runat="server" /></td></tr>
        <tr><th>Last menstrual period</th><td><asp:Label ID="lblLMP" runat="server" /> <asp:Label ID="lblMenLMPDesc" runat="server" /></td></tr>
        <tr><th>Allergies</th><td><asp:Label ID="lblAllergies" runat="server" /></td></tr>
        <tr><th>Current medications</th><td><asp:Label ID="lblCurrentMeds" runat="server" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlEdit" runat="server">
    <fi:FormInputField ID="fldPCP" runat="server" Label="Primary care provider">
        <asp:TextBox ID="txtPCP" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPCPPhone" runat="server" Label="PCP phone">
        <asp:TextBox ID="txtPCPPhone" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPCPAddress" runat="server" Label="PCP address">
        <asp:TextBox ID="txtPCPAddr1" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPCPLVst" runat="server" Label="Last visit to PCP">
        <asp:TextBox ID="txtPCPLVst" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldMedOther" runat="server" Label="Other providers">
        <asp:TextBox ID="txtMedOther" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldImmDesc" runat="server" Label="Immunizations">
        <asp:TextBox ID="txtImmDesc" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldHPVVac" runat="server" Label="HPV vaccine">
        <asp:TextBox ID="txtHPVVac" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPMedProb" runat="server" Label="Past medical problems">
        <asp:TextBox ID="txtPMedProb" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPHospED" runat="server" Label="Hospitalizations / ED visits">
        <asp:TextBox ID="txtPHospED" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPSurg" runat="server" Label="Past surgery">
        <asp:TextBox ID="txtPSurg" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldPInjury" runat="server" Label="Past injuries">
        <asp:TextBox ID="txtPInjury" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldRInjDesc" runat="server" Label="Recent injuries">
        <asp:TextBox ID="txtRInjDesc" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldHSADesc" runat="server" Label="History of sexual abuse">
        <asp:TextBox ID="txtHSADesc" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldMenOnset" runat="server" Label="Menarche">
        <asp:TextBox ID="txtMenOnset" runat="server" />
        <asp:CheckBox ID="chkMOnsetNA" runat="server" Text="N/A" />
        Menstruating: <asp:RadioButton ID="rbMensCurrYes" runat="server" GroupName="MensCurr" Text="Yes" />
        <asp:RadioButton ID="rbMensCurrNo" runat="server" GroupName="MensCurr" Text="No" />
        Last menstrual period: <asp:TextBox ID="txtLMP" runat="server" />
        <asp:TextBox ID="txtMenLMPDesc" runat="server" placeholder="Description" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldAllergies" runat="server" Label="Allergies">
        <asp:TextBox ID="txtAllergies" runat="server" />
    </fi:FormInputField>
    <fi:FormInputField ID="fldCurrentMeds" runat="server" Label="Current medications">
        <asp:TextBox ID="txtCurrentMeds" runat="server" />
    </fi:FormInputField>
</asp:Panel>
