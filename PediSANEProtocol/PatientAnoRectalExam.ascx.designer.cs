namespace PediSANEProtocol
{
    public partial class PatientAnoRectalExam
    {
        protected global::System.Web.UI.WebControls.HiddenField hfDateFormat;
        protected global::System.Web.UI.WebControls.HiddenField hfToLocalTime;
        protected global::System.Web.UI.WebControls.Panel pnlRead;
        protected global::System.Web.UI.WebControls.Label lblButtocks;
        protected global::System.Web.UI.WebControls.Label lblButtDesc;
        protected global::System.Web.UI.WebControls.Label lblAnus;
        protected global::System.Web.UI.WebControls.Label lblAnusDesc;
        protected global::System.Web.UI.WebControls.Label lblPSkin;
        protected global::System.Web.UI.WebControls.Label lblPSkinDesc;
        protected global::System.Web.UI.WebControls.Label lblAVerge;
        protected global::System.Web.UI.WebControls.Label lblAVergeDesc;
        protected global::System.Web.UI.WebControls.Label lblAnalDi;
        protected global::System.Web.UI.WebControls.Label lblAnalDiDesc;
        protected global::System.Web.UI.WebControls.Panel pnlEdit;
        protected global::MediaFuture.Web.FormInput.FormInputField fldButtocks;
        protected global::System.Web.UI.WebControls.TextBox txtButtocks;
        protected global::System.Web.UI.WebControls.TextBox txtButtDesc;
        protected global::MediaFuture.Web.FormInput.FormInputField fldAnus;
        protected global::System.Web.UI.WebControls.TextBox txtAnus;
        protected global::System.Web.UI.WebControls.TextBox txtAnusDesc;
        protected global::MediaFuture.Web.FormInput.FormInputField fldPSkin;
        protected global::System.Web.UI.WebControls.TextBox txtPSkin;
        protected global::System.Web.UI.WebControls.TextBox txtPSkinDesc;
        protected global::MediaFuture.Web.FormInput.FormInputField fldAVerge;
        protected global::System.Web.UI.WebControls.TextBox txtAVerge;
        protected global::System.Web.UI.WebControls.TextBox txtAVergeDesc;
        protected global::MediaFuture.Web.FormInput.FormInputField fldAnalDi;
        protected global::System.Web.UI.WebControls.TextBox txtAnalDi;
        protected global::System.Web.UI.WebControls.TextBox txtAnalDiDesc;
    }
}
