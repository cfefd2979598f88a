/*
 * Builds and saves a high-resolution anoscopy report page for a referral. Page_Load sets up
 * scripts and form input handling. CreateObject prepares a new document and OpenObject an existing
 * one; both set InEditMode, call updateControls to switch between the edit and read panels, and
 * call loadControls to fill them. loadControls draws on two unit-of-work scopes, the plugin's own
 * and the SecondOpinion one, to gather the document, the latest exam document on the same
 * referral, its lesion images and the saved report. btnSubmit_Click writes the edit boxes back to
 * the report row, and delete removes the report and its document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Linq.Expressions;
using System.IO;
using System.Drawing;
using SecondOpinion;
using MediaFuture.Web.FormInput;
using MediaFuture.Util;
using System.Data.Entity;
using MediaFuture.Util.Extensions;
using System.Data;
using System.Reflection;

namespace FormPlugin_TelnoZa
{
    public partial class HighResAnoscopyReport : SOFormBasePage
    {
        /// <summary>
        /// Set in Page_Load and used again in Page_LoadComplete, so Page_Load must run first; the
        /// ASP.NET page lifecycle guarantees this order.
        /// </summary>
        private FormInputManager _FormInputManager;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The version query string changes the script URL whenever base.Version changes, so
            // browsers fetch the new file instead of reusing a cached copy.
            ScriptManager1.Scripts.Add(new ScriptReference(ResolveUrl("~/scripts/common.js?v=" + base.Version)));
            ScriptManager1.Scripts.Add(new ScriptReference(ResolveUrl("~/scripts/soform.js?v=" + base.Version)));

            // Must be created here, before Page_LoadComplete calls AddAndRegisterFormInputControls
            // on it; otherwise that call would hit a null field.
            _FormInputManager = FormInputManager.InitInstance(this);

            // Make sure that the database gets initialized.
            setDBInitializer();

            // Runs after the initializer is registered, so any database work it triggers already
            // uses the TelnoZa initializer.
            ProcessRequest();
        }

        /// <summary>
        /// Registers TelnoZaDbInitializer for fpTelnoZaDbContext on every page load. Entity
        /// Framework applies a registered initializer when that context type is first used in the
        /// application domain.
        /// </summary>
        public void setDBInitializer()
        {
            using (new UnitOfWorkScope())
            {
                Database.SetInitializer<fpTelnoZaDbContext>(new TelnoZaDbInitializer());
            }
        }

        /// <summary>
        /// Registers the form input controls before the base handler runs, so the base class sees
        /// them during its own load-complete work.
        /// </summary>
        protected override void Page_LoadComplete(object sender, EventArgs e)
        {
            this._FormInputManager.AddAndRegisterFormInputControls();

            base.Page_LoadComplete(sender, e);
        }

        // This method will be called to delete the whole document.
        public bool delete(int id)
        {
            // Delete the plugin document.
            using (var unitOfWork = new UnitOfWorkScope())
            {
                // Removes the plugin's report row and saves it in its own scope, before and
                // independent of the document removal below. The report row is saved even if no
                // matching document is found afterwards.
                unitOfWork.DbContext.Remove(unitOfWork.DbContext.DALMETECHighResAnoscopyReports.SingleOrDefault(a => a.DocumentID == id));
                unitOfWork.SaveChanges();
            }

            // Delete the Second Opinion document.
            using (var unitOfWork = new SecondOpinion.UnitOfWorkScope())
            {
                // Looks up the shared document record with the same ID in the other database
                // context.
                var doc = unitOfWork.DbContext.Documents.Where(d => d.DocumentID == id).FirstOrDefault();
                if (doc != null)
                {
                    // ToList copies the comments first, because removing entities while
                    // enumerating the live navigation collection would change it mid-loop.
                    var comments = doc.Comments.ToList();
                    foreach(var comment in comments)
                    {
                        unitOfWork.DbContext.Remove(comment);
                    }
                    // The comments are removed before their parent document so that no comment is
                    // left pointing at a deleted document.
                    unitOfWork.DbContext.Remove(doc);
                    unitOfWork.SaveChanges();

                    // Returns true only when the shared document existed and was removed; a
                    // missing document gives false.
                    return true;
                }
            }

            return false;
        }

        // This method will be called to open an existing document. It is up to you to load the data you need.
        protected override void OpenObject(int objectID)
        {
            using (var unitOfWork = new SecondOpinion.UnitOfWorkScope())
            {
                // Document, Patient and Referral are stored on the page so that loadControls and
                // the save handler can use them later in the request.
                Document = unitOfWork.DbContext.Documents.Where(d => d.DocumentID == objectID).FirstOrDefault();
                Patient = Document.Patient;
                Referral = Document.Referral;

                // Records an "Open" audit entry naming the user, site, patient, referral and this
                // plugin document before the controls are filled.
                Bus.AuditEntry(new AuditParams()
                {
                    Action = "Open",
                    Source = "Form",
                    CUID = CurrentUserID,
                    CUUsername = CurrentUser.UserName,
                    SiteID = Document.Patient.Site.SiteID,
                    SiteName = Document.Patient.Site.Name,
                    PatientID = Patient.PatientID,
                    PatientVisibleID = Patient.VisibleID,
                    ReferralID = Referral.ReferralID,
                    ReferralVisibleID = Referral.SecondaryID,
                    ObjectType = "Plugin",
                    ObjectID = Document.DocumentID,
                    ObjectAddtnl = "HighResAnoscopyReport"
                });
            }

            // Opening always starts in read mode; the user must press Edit to change the report.
            InEditMode = false;
            updateControls();
            loadControls();
        }

        // This method will be called to create a new document. This plugin is responsible for displaying controls to allow the user to create a new document in their group.
        protected override void CreateObject(IDType parentIDType, int parentID)
        {
            // A new document starts in edit mode, since there is nothing to read yet.
            InEditMode = true;

            using (var unitOfWork = new SecondOpinion.UnitOfWorkScope())
            {
                // Only a Referral parent fills Referral and Patient. Any other parent type leaves
                // them as they were, and loadControls reads both for a new document.
                switch (parentIDType)
                {
                    case IDType.Referral:

                        Referral = unitOfWork.DbContext.Referrals.Where(r => r.ReferralID == parentID).FirstOrDefault();
                        Patient = Referral.Patient;

                        break;
                    default:
                        break;
                }
            }

            // updateControls picks the panel and loadControls fills it; the two do not depend on
            // each other's output, so either order gives the same page.
            updateControls();
            loadControls();
        }

        // Update the application based on edit mode status.
        void updateControls()
        {
            // Edit mode shows Cancel, Submit and the edit panel; read mode shows Edit and the read
            // panel. Exactly one panel is visible at a time.
            if (InEditMode)
            {
                // The mode is also written as the string "True" or "False" to a hidden field, so
                // it travels with the posted page.
                hidIsEditing.Value = "True";

                btnCancel.Visible = true;
                btnEdit.Visible = false;
                btnSubmit.Visible = true;

                pnlEdit.Visible = true;
                pnlRead.Visible = false;
            }
            else
            {
                hidIsEditing.Value = "False";

                btnCancel.Visible = false;
                btnEdit.Visible = true;
                btnSubmit.Visible = false;

                pnlEdit.Visible = false;
                pnlRead.Visible = true;
            }
        }

        /// <summary>
        /// Returns the file's bytes as a base64 string, or an empty string when the file is missing
        /// or zero bytes long. Callers treat the empty string as "no image for this lesion".
        /// </summary>
        private String getBase64StringFromLocation(string imageLocation)
        {
            String base64String = "";
            var fi = new FileInfo(imageLocation);

            if (fi.Exists == true && fi.Length > 0)
            {
                base64String = Convert.ToBase64String(File.ReadAllBytes(imageLocation));
            }

            return base64String;
        }

        // Load all data into the application controls.
        void loadControls()
        {
            // Stays -1 unless the referral has at least one exam document of the fixed type below.
            int TelnoZaDocID = -1;
            Consultation consultation = null;

            using (var unitOfWork = new SecondOpinion.UnitOfWorkScope())
            {
                Document = unitOfWork.DbContext.Documents.Where(d => d.DocumentID == DocumentID).FirstOrDefault();
                // A new document has no record yet, so the referral comes from the page's
                // ReferralID; an existing document uses its own referral.
                var ReferralIDToUse = (Document == null) ? ReferralID : Document.Referral.ReferralID;
                // Collects the referral's documents whose type matches a fixed GUID. The last one
                // in the list returned is taken as the exam to draw images and findings from.
                var anoscopyDocs = unitOfWork.DbContext.Documents.Where(a => a.Referral.ReferralID == ReferralIDToUse && a.DocumentType.GUID == "8edc76d8-05d8-472a-8b03-54f03ca89c01").ToList();
                if (anoscopyDocs != null)
                {
                    if (anoscopyDocs.Count > 0)
                    { 
                        TelnoZaDocID = anoscopyDocs[anoscopyDocs.Count - 1].DocumentID;
                    }
                }

                // A negative DocumentID marks a document not yet saved. The patient label then
                // shows the referral's SecondaryID, while an existing document shows the numeric
                // PatientID.
                if (DocumentID < 0) // New, there is no existing document.
                {
                    Document doc = unitOfWork.DbContext.Documents.Where(d => d.DocumentID == DocumentID).FirstOrDefault();

                    if (doc == null)
                    {
                        lblPatient.Text = Referral.SecondaryID;
                        // In a custom format string the "/" is replaced by the current culture's
                        // date separator, so the output can differ between cultures.
                        lblDOB.Text = Patient.DateOfBirth.ToString("MM/dd/yyyy");

                        // The last consultation in the list returned is kept; below, its Body
                        // becomes the default diagnosis when no report has been saved yet.
                        var consultations = unitOfWork.DbContext.Consultations.Where(c => c.Referral.ReferralID == Referral.ReferralID).ToList();

                        if (consultations.Count > 0)
                        {
                            consultation = consultations[consultations.Count - 1];
                        }
                    }
                }
                else
                {
                    lblPatient.Text = Document.Patient.PatientID.ToString();
                    lblDOB.Text = Document.Patient.DateOfBirth.ToString("MM/dd/yyyy");
                }
            }

            TelnoZa anoscopy = null;
            DALMETECLabResult labresult = null;

            // TelnoZaDocID stays -1 when the referral has no exam document. In that case the
            // lesion rows keep their markup default and the visit date is not filled.
            if (TelnoZaDocID >= 0)
            {
                using (var unitOfWork = new UnitOfWorkScope())
                {
                    anoscopy = unitOfWork.DbContext.TelnoZas.Where(a => a.DocumentID == TelnoZaDocID).FirstOrDefault();
                    if (anoscopy != null)
                    {
                        // The visit date is set whenever the exam record exists, even if no lab
                        // result is found for it.
                        lblDateOfVisit.Text = anoscopy.exam_date;
                        // The lab result is keyed by the same document ID as the exam record, and
                        // it holds the five image file paths.
                        labresult = unitOfWork.DbContext.DALMETECLabResults.Where(l => l.DocumentID == TelnoZaDocID).FirstOrDefault();
                    }
                }
                // The lesion section needs both records: the images come from the lab result and
                // the clock positions and characteristics from the exam. If either is missing, no
                // lesion row is changed.
                if (labresult != null && anoscopy != null)
                {
                    using (var unitOfWork = new SecondOpinion.UnitOfWorkScope())
                    {
                        //Lesion A:
                        trLesionA.Attributes.CssStyle.Add("display", "none");
                        // All ten lesion rows are hidden first. Each pair is shown again below
                        // only if its image file has content, so a lesion without an image stays
                        // hidden. For example, a missing exam_image2 leaves both B rows hidden.
                        trLesionARead.Attributes.CssStyle.Add("display", "none");

                        trLesionB.Attributes.CssStyle.Add("display", "none");
                        trLesionBRead.Attributes.CssStyle.Add("display", "none");

                        trLesionC.Attributes.CssStyle.Add("display", "none");
                        trLesionCRead.Attributes.CssStyle.Add("display", "none");

                        trLesionD.Attributes.CssStyle.Add("display", "none");
                        trLesionDRead.Attributes.CssStyle.Add("display", "none");

                        trLesionE.Attributes.CssStyle.Add("display", "none");
                        trLesionERead.Attributes.CssStyle.Add("display", "none");

                        string base64String = getBase64StringFromLocation(labresult.exam_image1);
                        if (String.IsNullOrEmpty(base64String) == false)
                        {
                            trLesionA.Attributes.CssStyle.Remove("display");
                            trLesionARead.Attributes.CssStyle.Remove("display");

                            // The file is decoded from base64 to an image, scaled to fit 400 by
                            // 400, re-encoded and embedded as a data URI. The same URL is set on
                            // the edit and the read image.
                            imgLesionA.ImageUrl = imgLesionARead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray((ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)), 400, 400))));
                            // Turns the stored clock code into its category display value using
                            // the text box's category attribute; see CatResultToVal.
                            txtLesionAClock.Text = CatResultToVal(txtLesionAClock, anoscopy.dgm_a, unitOfWork);
                            // The clock value is HTML-encoded here, and the characteristics string
                            // from loadListBoxValues is already encoded, because the label's text
                            // is rendered as HTML with <br /> breaks.
                            lblLesionARead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionAClock.Text);
                            lblLesionARead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionAChars, txtAddLesionAChars, anoscopy, unitOfWork, "dgm_ac___");
                        }

                        base64String = getBase64StringFromLocation(labresult.exam_image2);
                        if (String.IsNullOrEmpty(base64String) == false)
                        {
                            trLesionB.Attributes.CssStyle.Remove("display");
                            trLesionBRead.Attributes.CssStyle.Remove("display");

                            imgLesionB.ImageUrl = imgLesionBRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray((ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)), 400, 400))));
                            txtLesionBClock.Text = CatResultToVal(txtLesionBClock, anoscopy.dgm_b, unitOfWork);
                            lblLesionBRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionBClock.Text);
                            lblLesionBRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionBChars, txtAddLesionBChars, anoscopy, unitOfWork, "dgm_bc___");
                        }

                        base64String = getBase64StringFromLocation(labresult.exam_image3);
                        if (String.IsNullOrEmpty(base64String) == false)
                        {
                            trLesionC.Attributes.CssStyle.Remove("display");
                            trLesionCRead.Attributes.CssStyle.Remove("display");

                            imgLesionC.ImageUrl = imgLesionCRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray((ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)), 400, 400))));
                            txtLesionCClock.Text = CatResultToVal(txtLesionCClock, anoscopy.dgm_c, unitOfWork);
                            lblLesionCRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionCClock.Text);
                            lblLesionCRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionCChars, txtAddLesionCChars, anoscopy, unitOfWork, "dgm_cc___");
                        }

                        base64String = getBase64StringFromLocation(labresult.exam_image4);
                        if (String.IsNullOrEmpty(base64String) == false)
                        {
                            trLesionD.Attributes.CssStyle.Remove("display");
                            trLesionDRead.Attributes.CssStyle.Remove("display");

                            imgLesionD.ImageUrl = imgLesionDRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray((ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)), 400, 400))));
                            txtLesionDClock.Text = CatResultToVal(txtLesionDClock, anoscopy.dgm_d, unitOfWork);
                            lblLesionDRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionDClock.Text);
                            lblLesionDRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionDChars, txtAddLesionDChars, anoscopy, unitOfWork, "dgm_dc___");
                        }

                        base64String = getBase64StringFromLocation(labresult.exam_image5);
                        if (String.IsNullOrEmpty(base64String) == false)
                        {
                            trLesionE.Attributes.CssStyle.Remove("display");
                            trLesionERead.Attributes.CssStyle.Remove("display");

                            imgLesionE.ImageUrl = imgLesionERead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray((ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)), 400, 400))));
                            txtLesionEClock.Text = CatResultToVal(txtLesionEClock, anoscopy.dgm_e, unitOfWork);
                            lblLesionERead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionEClock.Text);
                            lblLesionERead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionEChars, txtAddLesionEChars, anoscopy, unitOfWork, "dgm_ec___");
                        }
                    }
                }
            }

            DALMETECHighResAnoscopyReport result = null;

            using (var unitOfWork = new UnitOfWorkScope())
            {
                // The saved report, if any, for this document. It is null for a document that has
                // never been submitted.
                result = unitOfWork.DbContext.DALMETECHighResAnoscopyReports.Where(a => a.DocumentID == DocumentID).FirstOrDefault();
            }

            if (result != null)
            {
                // Each field fills both the edit box with the raw text and the read label with an
                // HTML-encoded copy, so the two panels show the same content.
                txtReasonForVisit.Text = result.ReasonForVisit;
                lblReasonForVisit.Text = HttpUtility.HtmlEncode(result.ReasonForVisit);
                txtBriefCH.Text = result.BriefClinicalHist;
                lblBriefClinicalHistory.Text = HttpUtility.HtmlEncode(result.BriefClinicalHist);
                txtProcedure.Text = result.Procedure;
                lblProcedure.Text = HttpUtility.HtmlEncode(result.Procedure);
                txtExamFindings.Text = result.ExamFindings;
                lblExamFindings.Text = HttpUtility.HtmlEncode(result.ExamFindings);
                txtPathology.Text = result.Pathology;
                lblPathology.Text = HttpUtility.HtmlEncode(result.Pathology);
                txtDiagnosis.Text = result.Diagnosis;
                lblDiagnosis.Text = HttpUtility.HtmlEncode(result.Diagnosis);
            }
            else
            {
                // With no saved report, only the edit boxes get defaults. The read labels stay as
                // they are, and nothing is stored until Submit.
                txtReasonForVisit.Text = "Presents for anal cytology and high-resolution anoscopy per ISTA study protocol.";
                // The brief history defaults to the exam's hpi field, or an empty string when no
                // exam record was found.
                txtBriefCH.Text = anoscopy != null ? anoscopy.hpi : "";
                txtProcedure.Text = "The patient was brought into the examining room after informed consent was obtained."
                + "  The patient was placed in left lateral position.  Using bright light and magnification, the perianal area was inspected for external genital warts, papules, ulcerations, or pigmented lesions; no external lesions were found."
                + "  Dacron and flocked nylon swabs were inserted into the anal canal for HPV viral typing and anal cytology using a standard protocol."
                + "  Digital rectal examination was then performed and revealed a papule at 3:00 and no masses on the right aspect of the canal.  The prostate was found within normal limits and anodular."
                + "  After the anal canal was well lubricated with 2% Lidocaine and K-Y lubricant, the anoscope was inserted."
                + "  A 3-5% acetic acid-soaked applicator was placed into the anal canal for approximately one minute."
                + "  Subsequently, the anal canal was inspected using a colposcope, 3-5% acetic acid and Lugol’s solution."
                + "  Questionable lesions were recorded and biopsied with endoscopic forceps."
                + "  The patient tolerated the procedure well and without complication."
                + "  Hemostasis was achieved with Monsel’s paste and pressure after the biopsy."
                + "  The patient was given aftercare instructions both verbally and in writing." + System.Environment.NewLine
                + System.Environment.NewLine
                + "For reference, the anal transformation zone is recorded on a clock-face with the posterior as the 12 o’clock position and the anterior was the 6 o’clock position.";

                if (consultation != null)
                {
                    // Uses the last consultation found above; without one, the diagnosis box keeps
                    // its current text.
                    txtDiagnosis.Text = consultation.Body;
                }
            }
        }

        // Save the document.
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // Save Plugin document.
            if (Document == null)
            {
                // Create a new document if it doesn't exist.
                using (var unitOfWork = new SecondOpinion.UnitOfWorkScope())
                {
                    // Creates the shared document record with a fixed document-type GUID under the
                    // referral. Timestamps are set before the save so both are stored with the new
                    // row.
                    Document document = CreateDocument(unitOfWork, "b9fd5b75-e636-4780-87d9-421709d1314e", string.Empty, "Referral");
                    document.CreatedDt = document.UpdatedDt = DateTime.Now;
                    unitOfWork.SaveChanges();

                    // The page keeps the new document so that the report row below and later
                    // postbacks refer to it.
                    Document = document;
                    Patient = Document.Patient;
                    Referral = Document.Referral;
                }
            }
            using (var unitOfWork = new UnitOfWorkScope())
            {
                // Finds the report row for the document, or creates one below. Submitting again
                // updates the same row and never adds a second.
                DALMETECHighResAnoscopyReport result = unitOfWork.DbContext.DALMETECHighResAnoscopyReports.Where(a => a.DocumentID == Document.DocumentID).FirstOrDefault();

                if (result == null)
                {
                    // A new row is added and saved empty first; the field values are copied onto
                    // it afterwards and saved by the second SaveChanges.
                    result = unitOfWork.DbContext.Create<DALMETECHighResAnoscopyReport>();
                    result.DocumentID = DocumentID;
                    unitOfWork.DbContext.Add(result);
                    unitOfWork.DbContext.SaveChanges();
                }

                result.ReasonForVisit = txtReasonForVisit.Text;
                result.BriefClinicalHist = txtBriefCH.Text;
                result.Procedure = txtProcedure.Text;
                result.ExamFindings = txtExamFindings.Text;
                result.Pathology = txtPathology.Text;
                result.Diagnosis = txtDiagnosis.Text;

                unitOfWork.DbContext.SaveChanges();
            }

            hidDocumentID.Value = DocumentID.ToString();

            // Saving returns the page to read mode; loadControls reloads the stored values so the
            // read labels show what was just saved.
            InEditMode = false;
            loadControls();
            updateControls();

            RaiseFormChangedForDocument();
        }

        // Put the page is edit mode.
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            // The controls are reloaded so the edit boxes hold the stored values rather than any
            // text left over from an earlier edit.
            InEditMode = true;
            loadControls();
            updateControls();
        }

        // Cancel the current action.
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // A saved document (positive ID) simply returns to read mode without saving the edits.
            // A negative or zero ID closes the form instead, since there is nothing to show.
            if (DocumentID > 0)
            {
                InEditMode = false;
                updateControls();
            }
            else
            {
                RaiseFormCloseForDocument();
            }
        }

        /// <summary>
        /// Fills the list box and returns an HTML string of the checked characteristics, joined
        /// with &lt;br /&gt;. Each category with the text box's category name maps to a TelnoZa
        /// property named prefix plus the category's Result. For example, prefix "dgm_ac___" and
        /// Result "3" read dgm_ac___3, and a value of "1" means checked.
        /// </summary>
        private string loadListBoxValues(ListBox lst, TextBox textbox, TelnoZa anoscopy, SecondOpinion.UnitOfWorkScope unitOfWork, String resultPrefix="")
        {
            // The list is cleared first, so repeated calls on postback do not pile up duplicate
            // items.
            lst.Items.Clear();
            string values = "";

            var categoryName = textbox.Attributes["data-categoryName"];
            var categoryOtherFieldName = textbox.Attributes["data-CategoryOtherFieldName"];
            var categories = unitOfWork.DbContext.Categories.Where(c => c.Name == categoryName).ToList();

            foreach (Category category in categories)
            {
                // The property name must exist on TelnoZa. GetProperty returns null for an
                // unknown name, and the next line dereferences it.
                PropertyInfo prop = anoscopy.GetType().GetProperty(resultPrefix + category.Result);
                // A null property value counts as "0", meaning not checked.
                string value = prop.GetValue(anoscopy, null) == null ? "0" : prop.GetValue(anoscopy, null).ToString();

                // The "Other" category is matched in any letter case. Its free-text entries live
                // in a separate property named by the text box's data-CategoryOtherFieldName
                // attribute.
                if (category.Value.ToLower() == "other")
                {
                    if (value == "1")
                    {
                        prop = anoscopy.GetType().GetProperty(categoryOtherFieldName); // Other field result name
                        value = Convert.ToString(prop.GetValue(anoscopy, null));

                        // Empty pieces are dropped, and the loop runs from the last piece to the
                        // first. For example, "x,,,y" adds y then x and returns "y<br />x".
                        string[] parsedValue = value.Split(new string[] { ",,," }, StringSplitOptions.RemoveEmptyEntries); // the values are delimited in this way.
                        for (int i = parsedValue.Length - 1; i >= 0; i--)
                        {
                            lst.Items.Add(parsedValue[i]);
                            if (String.IsNullOrEmpty(values))
                            {
                                // Entries are HTML-encoded before joining, since the returned
                                // string is placed into a label as markup.
                                values = HttpUtility.HtmlEncode(parsedValue[i]);
                            }
                            else
                            {
                                values += "<br />" + HttpUtility.HtmlEncode(parsedValue[i]);
                            }

                        }
                    }
                }
                else
                {
                    if (value == "1")
                    {
                        // Ordinary categories add their display Value once when checked, in the
                        // order the category query returns them.
                        lst.Items.Add(category.Value);
                        if (String.IsNullOrEmpty(values))
                        {
                            values = HttpUtility.HtmlEncode(category.Value);
                        }
                        else
                        {
                            values += "<br />" + HttpUtility.HtmlEncode(category.Value);
                        }
                    }
                }
            }

            return values;
        }

        /// <summary>
        /// Returns the Value of the category whose Name equals the text box's data-categoryName
        /// attribute and whose Result equals the stored code. It returns an empty string when the
        /// attribute is missing and null when no category matches.
        /// </summary>
        private string CatResultToVal(TextBox textbox, String result, SecondOpinion.UnitOfWorkScope unitOfWork)
        {
            var catName = textbox.Attributes["data-categoryName"];
            string value = "";
            if (!String.IsNullOrEmpty(catName))
            {
                value = unitOfWork.DbContext.Categories.Where(c => c.Name == catName && c.Result == result).Select(c => c.Value).FirstOrDefault();
            }
            return value;
        }

        private System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is not disposed, because GDI+ requires the source stream to stay open for
            // the lifetime of an image created with Image.FromStream.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            return System.Drawing.Image.FromStream(ms);
        }

        public static System.Drawing.Image ScaleImage(System.Drawing.Image image, int maxWidth, int maxHeight)
        {
            // Scales by the smaller of the two ratios to keep the aspect ratio. For example,
            // 800x600 into 400x400 gives ratios 0.5 and 0.667, so it uses 0.5 and gives 400x300.
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            // The ratio is not capped at 1, so smaller images are enlarged. For example, 200x100
            // gets ratio 2 and becomes 400x200.
            var ratio = Math.Min(ratioX, ratioY);

            // The cast to int truncates, so a computed size of 299.9 becomes 299.
            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);
            // Draws the whole source image stretched into the new bitmap's full area; the graphics
            // object is disposed, while the bitmap is returned to the caller.
            using (var graphics = Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);

            return newImage;
        }

        private byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            // Encodes the image as JPEG bytes, which the callers base64-encode into the lesion
            // image URLs.
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }
    }
}
