namespace PediSANEProtocol
{
    public partial class PlanOfCareAlt
    {
        protected global::System.Web.UI.WebControls.HiddenField hfDateFormat;

        protected global::System.Web.UI.WebControls.HiddenField hfToLocalTime;

        protected global::System.Web.UI.WebControls.Panel pnlRead;

        protected global::System.Web.UI.WebControls.Label lblPlanOfCareAlt;

        protected global::System.Web.UI.WebControls.Panel pnlEdit;

        protected global::System.Web.UI.WebControls.Label lblScalePlanOfCareAlt;

        protected global::MediaFuture.Web.FormInput.FormInputField fldPlanOfCareAltBody;

        protected global::System.Web.UI.WebControls.TextBox txtPlanOfCareAltBody;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor hrefPlanOfCareAltSelectFromTemplates;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor hrefPlanOfCareAltSaveTemplate;
    }
}
