namespace PediSANEProtocol
{
    public partial class GenitalExamAssess
    {
        protected global::System.Web.UI.WebControls.HiddenField hfDateFormat;
        protected global::System.Web.UI.WebControls.HiddenField hfToLocalTime;
        protected global::System.Web.UI.WebControls.Panel pnlRead;
        protected global::System.Web.UI.WebControls.Label lblGenExAssess;
        protected global::System.Web.UI.WebControls.Panel pnlEdit;
        protected global::System.Web.UI.WebControls.Label lblScaleGenExamAssess;
        protected global::MediaFuture.Web.FormInput.FormInputField fldGenExamAssessBody;
        protected global::System.Web.UI.WebControls.TextBox txtGenExamAssessBody;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor hrefGenExamAssessSelectFromTemplates;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor hrefGenExamAssessSaveTemplate;
    }
}
