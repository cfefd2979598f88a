namespace PediSANEProtocol
{
    public partial class MalePatientGenitalExam
    {
        protected global::System.Web.UI.WebControls.HiddenField hfDateFormat;

        protected global::System.Web.UI.WebControls.HiddenField hfToLocalTime;

        protected global::System.Web.UI.WebControls.Panel pnlRead;

        protected global::System.Web.UI.WebControls.Label lblCirCum;

        protected global::System.Web.UI.WebControls.Label lblUDisch;

        protected global::System.Web.UI.WebControls.Label lblTestes;

        protected global::System.Web.UI.WebControls.Label lblGPenis;

        protected global::System.Web.UI.WebControls.Label lblGPenisDesc;

        protected global::System.Web.UI.WebControls.Label lblUrethMeat;

        protected global::System.Web.UI.WebControls.Label lblUrMeatDesc;

        protected global::System.Web.UI.WebControls.Label lblMaleGenOth;

        protected global::System.Web.UI.WebControls.Panel pnlEdit;

        protected global::MediaFuture.Web.FormInput.FormInputField fldCircum;

        protected global::System.Web.UI.WebControls.TextBox txtCirCum;

        protected global::MediaFuture.Web.FormInput.FormInputField fldUDisch;

        protected global::System.Web.UI.WebControls.TextBox txtUDisch;

        protected global::MediaFuture.Web.FormInput.FormInputField fldTestes;

        protected global::System.Web.UI.WebControls.TextBox txtTestes;

        protected global::MediaFuture.Web.FormInput.FormInputField fldGPenis;

        protected global::System.Web.UI.WebControls.TextBox txtGPenis;

        protected global::System.Web.UI.WebControls.TextBox txtGPenisDesc;

        protected global::MediaFuture.Web.FormInput.FormInputField fldUrethMeat;

        protected global::System.Web.UI.WebControls.TextBox txtUrethMeat;

        protected global::System.Web.UI.WebControls.TextBox txtUrMeatDesc;

        protected global::MediaFuture.Web.FormInput.FormInputField fldMaleGenOth;

        protected global::System.Web.UI.WebControls.TextBox txtMaleGenOth;
    }
}
