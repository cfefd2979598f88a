using System.Web.UI.WebControls;
using MediaFuture.Web.FormInput;

namespace PediSANEProtocol
{
    public partial class InfoRegardingIncident
    {
        protected HiddenField hfDateFormat;
        protected HiddenField hfToLocalTime;
        protected Panel pnlRead;
        protected Label lblSrcInfo;
        protected Label lblIntUsed;
        protected Label lblIntName;
        protected Label lblIntLang;
        protected Label lblPerpName;
        protected Label lblPerpAge;
        protected Label lblPerpRel;
        protected Label lblIncident;
        protected Panel pnlEdit;
        protected FormInputField fldSrcInfo;
        protected TextBox txtSrcInfo;
        protected FormInputField fldIntUsed;
        protected TextBox txtIntUsed;
        protected FormInputField fldIntName;
        protected TextBox txtIntName;
        protected FormInputField fldIntLang;
        protected TextBox txtIntLang;
        protected FormInputField fldPerpName;
        protected TextBox txtPerpName;
        protected FormInputField fldPerpRel;
        protected TextBox txtPerpRel;
        protected FormInputField fldPerpAge;
        protected TextBox txtPerpAge;
        protected FormInputField fldIncident;
        protected TextBox txtIncident;
    }
}
