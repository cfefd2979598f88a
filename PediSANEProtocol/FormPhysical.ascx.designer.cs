using System.Web.UI.WebControls;
using MediaFuture.Web.FormInput;

namespace PediSANEProtocol
{
    public partial class PhysicalExamination
    {
        protected HiddenField hfDateFormat;
        protected HiddenField hfToLocalTime;
        protected HiddenField hidlstHEENT;
        protected HiddenField hidlstRespCV;
        protected HiddenField hidlstAbdomen;
        protected HiddenField hidlstMuscul;
        protected HiddenField hidlstSkin;
        protected Panel pnlRead;
        protected Label lblHeight;
        protected Label lblWeight;
        protected Label lblTemp;
        protected Label lblHR;
        protected Label lblRespRate;
        protected Label lblBP;
        protected Label lblGenAppear;
        protected Label lblHEENT;
        protected Label lblHEENTDesc;
        protected Label lblRespCV;
        protected Label lblRespCVDesc;
        protected Label lblAbdoment;
        protected Label lblAbdomnDesc;
        protected Label lblMuscul;
        protected Label lblMusculDesc;
        protected Label lblSkin;
        protected Label lblSkinDesc;
        protected Label lblExamOth;
        protected Label lblTannerB;
        protected Label lblTannerPH;
        protected Panel pnlEdit;
        protected FormInputField fldHeight;
        protected TextBox txtHeight;
        protected FormInputField fldWeight;
        protected TextBox txtWeight;
        protected FormInputField fldTemp;
        protected TextBox txtTemp;
        protected FormInputField fldHR;
        protected TextBox txtHR;
        protected FormInputField fldRespRate;
        protected TextBox txtRespRate;
        protected FormInputField fldBP;
        protected TextBox txtBP;
        protected FormInputField fldGenAppear;
        protected TextBox txtGenAppear;
        protected FormInputField fldHEENT;
        protected TextBox txtHEENT;
        protected ListBox lstHEENT;
        protected TextBox txtHEENTDesc;
        protected FormInputField fldRespCV;
        protected TextBox txtRespCV;
        protected ListBox lstRespCV;
        protected TextBox txtRespCVDesc;
        protected FormInputField fldAbdomen;
        protected TextBox txtAbdomen;
        protected ListBox lstAbdomen;
        protected TextBox txtAbdomnDesc;
        protected FormInputField fldMuscul;
        protected TextBox txtMuscul;
        protected ListBox lstMuscul;
        protected TextBox txtMusculDesc;
        protected FormInputField fldSkin;
        protected TextBox txtSkin;
        protected ListBox lstSkin;
        protected TextBox txtSkinDesc;
        protected FormInputField fldExamOth;
        protected TextBox txtExamOth;
        protected FormInputField fldTanner;
        protected TextBox txtTannerB;
        protected TextBox txtTannerPH;
    }
}
