namespace PediSANEProtocol
{
    public partial class PatientMedicalHistory
    {
        protected global::System.Web.UI.WebControls.HiddenField hfDateFormat;

        protected global::System.Web.UI.WebControls.HiddenField hfToLocalTime;

        protected global::System.Web.UI.WebControls.Panel pnlRead;

        protected global::System.Web.UI.WebControls.Label lblPCP;

        protected global::System.Web.UI.WebControls.Label lblPCPPhone;

        protected global::System.Web.UI.WebControls.Label lblPCPAddr1;

        protected global::System.Web.UI.WebControls.Label lblPCPLVst;

        protected global::System.Web.UI.WebControls.Label lblMedOther;

        protected global::System.Web.UI.WebControls.Label lblImmDesc;

        protected global::System.Web.UI.WebControls.Label lblHPVVac;

        protected global::System.Web.UI.WebControls.Label lblPMedProb;

        protected global::System.Web.UI.WebControls.Label lblPHospED;

        protected global::System.Web.UI.WebControls.Label lblPSurg;

        protected global::System.Web.UI.WebControls.Label lblPInjury;

        protected global::System.Web.UI.WebControls.Label lblRInjDesc;

        protected global::System.Web.UI.WebControls.Label lblHSADesc;

        protected global::System.Web.UI.WebControls.Label lblMenOnset;

        protected global::System.Web.UI.WebControls.Label lblMensCurr;

        protected global::System.Web.UI.WebControls.Label lblLMP;

        protected global::System.Web.UI.WebControls.Label lblMenLMPDesc;

        protected global::System.Web.UI.WebControls.Label lblAllergies;

        protected global::System.Web.UI.WebControls.Label lblCurrentMeds;

        protected global::System.Web.UI.WebControls.Panel pnlEdit;

        protected global::MediaFuture.Web.FormInput.FormInputField fldPCP;

        protected global::System.Web.UI.WebControls.TextBox txtPCP;

        protected global::MediaFuture.Web.FormInput.FormInputField fldPCPPhone;

        protected global::System.Web.UI.WebControls.TextBox txtPCPPhone;

        protected global::MediaFuture.Web.FormInput.FormInputField fldPCPAddress;

        protected global::System.Web.UI.WebControls.TextBox txtPCPAddr1;

        protected global::MediaFuture.Web.FormInput.FormInputField fldPCPLVst;

        protected global::System.Web.UI.WebControls.TextBox txtPCPLVst;

        protected global::MediaFuture.Web.FormInput.FormInputField fldMedOther;

        protected global::System.Web.UI.WebControls.TextBox txtMedOther;

        protected global::MediaFuture.Web.FormInput.FormInputField fldImmDesc;

        protected global::System.Web.UI.WebControls.TextBox txtImmDesc;

        protected global::MediaFuture.Web.FormInput.FormInputField fldHPVVac;

        protected global::System.Web.UI.WebControls.TextBox txtHPVVac;

        protected global::MediaFuture.Web.FormInput.FormInputField fldPMedProb;

        protected global::System.Web.UI.WebControls.TextBox txtPMedProb;

        protected global::MediaFuture.Web.FormInput.FormInputField fldPHospED;

        protected global::System.Web.UI.WebControls.TextBox txtPHospED;

        protected global::MediaFuture.Web.FormInput.FormInputField fldPSurg;

        protected global::System.Web.UI.WebControls.TextBox txtPSurg;

        protected global::MediaFuture.Web.FormInput.FormInputField fldPInjury;

        protected global::System.Web.UI.WebControls.TextBox txtPInjury;

        protected global::MediaFuture.Web.FormInput.FormInputField fldRInjDesc;

        protected global::System.Web.UI.WebControls.TextBox txtRInjDesc;

        protected global::MediaFuture.Web.FormInput.FormInputField fldHSADesc;

        protected global::System.Web.UI.WebControls.TextBox txtHSADesc;

        protected global::MediaFuture.Web.FormInput.FormInputField fldMenOnset;

        protected global::System.Web.UI.WebControls.TextBox txtMenOnset;

        protected global::System.Web.UI.WebControls.CheckBox chkMOnsetNA;

        protected global::System.Web.UI.WebControls.RadioButton rbMensCurrYes;

        protected global::System.Web.UI.WebControls.RadioButton rbMensCurrNo;

        protected global::System.Web.UI.WebControls.TextBox txtLMP;

        protected global::System.Web.UI.WebControls.TextBox txtMenLMPDesc;

        protected global::MediaFuture.Web.FormInput.FormInputField fldAllergies;

        protected global::System.Web.UI.WebControls.TextBox txtAllergies;

        protected global::MediaFuture.Web.FormInput.FormInputField fldCurrentMeds;

        protected global::System.Web.UI.WebControls.TextBox txtCurrentMeds;
    }
}
