namespace PediSANEProtocol
{
    public partial class PatientSocialHistory
    {
        protected global::System.Web.UI.WebControls.HiddenField hfDateFormat;

        protected global::System.Web.UI.WebControls.HiddenField hfToLocalTime;

        protected global::System.Web.UI.WebControls.Panel pnlRead;

        protected global::System.Web.UI.WebControls.Label lblRespAddr;

        protected global::System.Web.UI.WebControls.Label lblHome1N1;

        protected global::System.Web.UI.WebControls.Label lblHome1A1;

        protected global::System.Web.UI.WebControls.Label lblHome1R1;

        protected global::System.Web.UI.WebControls.Label lblHome1N2;

        protected global::System.Web.UI.WebControls.Label lblHome1A2;

        protected global::System.Web.UI.WebControls.Label lblHome1R2;

        protected global::System.Web.UI.WebControls.Label lblHome1N3;

        protected global::System.Web.UI.WebControls.Label lblHome1A3;

        protected global::System.Web.UI.WebControls.Label lblHome1R3;

        protected global::System.Web.UI.WebControls.Label lblHome1N4;

        protected global::System.Web.UI.WebControls.Label lblHome1A4;

        protected global::System.Web.UI.WebControls.Label lblHome1R4;

        protected global::System.Web.UI.WebControls.Label lblHome1N5;

        protected global::System.Web.UI.WebControls.Label lblHome1A5;

        protected global::System.Web.UI.WebControls.Label lblHome1R5;

        protected global::System.Web.UI.WebControls.Panel pnlEdit;

        protected global::MediaFuture.Web.FormInput.FormInputField fldRespAddr;

        protected global::System.Web.UI.WebControls.TextBox txtRespAddr;

        protected global::MediaFuture.Web.FormInput.FormInputField fldHome1N1;

        protected global::System.Web.UI.WebControls.TextBox txtHome1N1;

        protected global::System.Web.UI.WebControls.TextBox txtHome1A1;

        protected global::System.Web.UI.WebControls.TextBox txtHome1R1;

        protected global::System.Web.UI.WebControls.TextBox txtHome1N2;

        protected global::System.Web.UI.WebControls.TextBox txtHome1A2;

        protected global::System.Web.UI.WebControls.TextBox txtHome1R2;

        protected global::System.Web.UI.WebControls.TextBox txtHome1N3;

        protected global::System.Web.UI.WebControls.TextBox txtHome1A3;

        protected global::System.Web.UI.WebControls.TextBox txtHome1R3;

        protected global::System.Web.UI.WebControls.TextBox txtHome1N4;

        protected global::System.Web.UI.WebControls.TextBox txtHome1A4;

        protected global::System.Web.UI.WebControls.TextBox txtHome1R4;

        protected global::System.Web.UI.WebControls.TextBox txtHome1N5;

        protected global::System.Web.UI.WebControls.TextBox txtHome1A5;

        protected global::System.Web.UI.WebControls.TextBox txtHome1R5;
    }
}
