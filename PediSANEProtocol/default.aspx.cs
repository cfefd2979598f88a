using System;
using System.Data.Entity;
using System.Linq;
using SecondOpinion;

namespace PediSANEProtocol
{
    /// <summary>
    /// The PediSANE exam form: its sections are the user controls, which load and save their own
    /// rows and switch their read and edit panels on EditModeChanged.
    /// </summary>
    public partial class _default : SOFormBasePage
    {
        // The document type registered for this form under a referral.
        private const string DocumentTypeGuid = "852200ba-eeb8-45fb-9802-d11972cde2c4";

        /// <summary>
        /// Raised when the page switches between read and edit mode. The section controls
        /// subscribe in their own Page_Load, which runs after the page's.
        /// </summary>
        public event EventHandler EditModeChanged;

        /// <summary>
        /// The site whose templates the template links offer: the patient's.
        /// </summary>
        public int selectedSiteId
        {
            get { return Patient.Site.SiteID; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Make sure that the database gets initialized.
            Database.SetInitializer<fpPediSANEProtocolDbContext>(new PediSANEProtocolDbInitializer());

            ProcessRequest();
        }

        // This method will be called to open an existing document.
        protected override void OpenObject(int objectID)
        {
            using (var unitOfWork = new SecondOpinion.UnitOfWorkScope())
            {
                Document = unitOfWork.DbContext.Documents.Where(d => d.DocumentID == objectID).FirstOrDefault();
                Patient = Document.Patient;
                Referral = Document.Referral;
            }

            InEditMode = false;
            updateControls();
            loadControls();
        }

        // This method will be called to create a new document under a referral.
        protected override void CreateObject(IDType parentIDType, int parentID)
        {
            InEditMode = true;

            using (var unitOfWork = new SecondOpinion.UnitOfWorkScope())
            {
                if (parentIDType == IDType.Referral)
                {
                    Referral = unitOfWork.DbContext.Referrals.Where(r => r.ReferralID == parentID).FirstOrDefault();
                    Patient = Referral.Patient;
                }
            }

            updateControls();
            loadControls();
        }

        // The buttons follow the edit mode; the sections switch their own panels.
        void updateControls()
        {
            btnEdit.Visible = !InEditMode;
            btnSubmit.Visible = InEditMode;
            btnCancel.Visible = InEditMode;
        }

        // Each section fills its read and edit fields and shows the panel of the current mode.
        void loadControls()
        {
            ucIncident.load();
            ucMedicalHistory.load();
            ucSocialHistory.load();
            ucDevelopmentalHistory.load();
            ucPhysical.load();
            ucAnogenital.load();
            ucFemaleGenitalExam.load();
            ucMaleGenitalExam.load();
            ucAnoRectalExam.load();
            ucGenitalExamAssessment.load();
            ucPlanOfCare.load();
            ucDischargeInfo.load();
        }

        // Save the document.
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // The sections save only under a saved document, so a new one is created first.
            if (Document == null)
            {
                using (var unitOfWork = new SecondOpinion.UnitOfWorkScope())
                {
                    Document document = CreateDocument(unitOfWork, DocumentTypeGuid, string.Empty, "Referral");
                    document.CreatedDt = document.UpdatedDt = DateTime.Now;
                    unitOfWork.SaveChanges();

                    Document = document;
                }
            }

            ucIncident.submit();
            ucMedicalHistory.submit();
            ucSocialHistory.submit();
            ucDevelopmentalHistory.submit();
            ucPhysical.submit();
            ucAnogenital.submit();
            ucFemaleGenitalExam.submit();
            ucMaleGenitalExam.submit();
            ucAnoRectalExam.submit();
            ucGenitalExamAssessment.submit();
            ucPlanOfCare.submit();
            ucDischargeInfo.submit();

            // The sections are reloaded so the read panels show what was saved.
            InEditMode = false;
            updateControls();
            loadControls();

            // Notifies the host that this document changed.
            RaiseFormChangedForDocument();
        }

        // Put the page in edit mode.
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            InEditMode = true;
            updateControls();
            EditModeChanged(this, EventArgs.Empty);
        }

        // Cancel the current action.
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // A saved document goes back to read mode with its saved values; an unsaved new form
            // is closed instead.
            if (DocumentID > 0)
            {
                InEditMode = false;
                updateControls();
                loadControls();
            }
            else
            {
                RaiseFormCloseForDocument();
            }
        }
    }
}
