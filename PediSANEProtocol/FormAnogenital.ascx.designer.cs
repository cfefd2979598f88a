using System.Web.UI.WebControls;
using MediaFuture.Web.FormInput;

namespace PediSANEProtocol
{
    public partial class AnogenitalExamination
    {
        protected HiddenField hfDateFormat;
        protected HiddenField hfToLocalTime;
        protected HiddenField hidlstEPosition;
        protected HiddenField hidlstEMethod;
        protected HiddenField hidlstEEquip;
        protected Panel pnlRead;
        protected Label lblPresDExam;
        protected Label lblEPosition;
        protected Label lblEPositDesc;
        protected Label lblEMethod;
        protected Label lblEMethDesc;
        protected Label lblEEquip;
        protected Label lblEEquipDesc;
        protected Panel pnlEdit;
        protected FormInputField fldPresDExam;
        protected TextBox txtPresDExam;
        protected FormInputField fldEPosition;
        protected TextBox txtEPosition;
        protected ListBox lstEPosition;
        protected TextBox txtEpositDesc;
        protected FormInputField fldEMethod;
        protected TextBox txtEMethod;
        protected ListBox lstEMethod;
        protected TextBox txtEMethDesc;
        protected FormInputField fldEEquip;
        protected TextBox txtEEquip;
        protected ListBox lstEEquip;
        protected TextBox txtEEquipDesc;
    }
}
