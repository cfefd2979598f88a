namespace PediSANEProtocol
{
    public partial class _default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Button btnEdit;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
        protected global::System.Web.UI.WebControls.Button btnCancel;
        protected global::PediSANEProtocol.InfoRegardingIncident ucIncident;
        protected global::PediSANEProtocol.PatientMedicalHistory ucMedicalHistory;
        protected global::PediSANEProtocol.PatientSocialHistory ucSocialHistory;
        protected global::PediSANEProtocol.PatientDevelopmentalHistory ucDevelopmentalHistory;
        protected global::PediSANEProtocol.PhysicalExamination ucPhysical;
        protected global::PediSANEProtocol.AnogenitalExamination ucAnogenital;
        protected global::PediSANEProtocol.FemalePatientGenitalExam ucFemaleGenitalExam;
        protected global::PediSANEProtocol.MalePatientGenitalExam ucMaleGenitalExam;
        protected global::PediSANEProtocol.PatientAnoRectalExam ucAnoRectalExam;
        protected global::PediSANEProtocol.GenitalExamAssess ucGenitalExamAssessment;
        protected global::PediSANEProtocol.PlanOfCareAlt ucPlanOfCare;
        protected global::PediSANEProtocol.DischargeInfoAlt ucDischargeInfo;
    }
}
