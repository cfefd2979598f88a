/*
 * Shows, edits and saves one exam form attached to a Document, which belongs to a Patient and a
 * Referral, in an ASP.NET Web Forms page with separate read and edit panels. Patient, referral,
 * document, site and Category lookup data go through SecondOpinion.UnitOfWorkScope, while the
 * form's own TelnoZa row and its DALMETECLabResult row (the lesion images) go through the
 * unqualified UnitOfWorkScope, each linked by DocumentID. OpenObject or CreateObject sets the mode
 * flags, then updateControls toggles the panels and loadControls fills controls and labels from
 * the stored rows, turning stored codes into display text through Category rows. btnSubmit_Click
 * validates, saves patient, referral and document, then saveValues copies every control back into
 * the rows by reflection and writes lesion images to files. The flags _Locked, isNewPat and
 * stayInEditMode live in ViewState so they carry across postbacks.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using SecondOpinion;
using System.Web.UI.WebControls;
using MediaFuture.Web;
using MediaFuture.Web.FormInput;
using SecondOpinion.SOOEMRAPI;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using MediaFuture.Web.FormInput;
using System.Data.Entity.Infrastructure;

namespace FormPlugin_TelnoZa
{
    public partial class TelnoZaForm : SOFormBasePage
    {
        /// <summary>
        /// Created in Page_Load by FormInputManager.InitInstance(this) and used in
        /// Page_LoadComplete to register the input controls; FieldsAreValid reaches the manager
        /// through FormInputManager.Instance instead of this field.
        /// </summary>
        private FormInputManager _FormInputManager;

        #region Private properties
        // persisted by ViewState
        private bool _Locked
        {
            get
            {
                // A missing entry is written back as false, so the form counts as unlocked until
                // loadControls copies the stored Lock value or lnkLock_Click sets it. Because the
                // value sits in ViewState it survives postbacks without another database read.
                if (ViewState["_Locked"] == null)
                    ViewState["_Locked"] = false;

                return (bool)ViewState["_Locked"];
            }
            set { ViewState["_Locked"] = value; }
        }

        /// <summary>
        /// Defaults to true when absent. OpenObject clears it, CreateObject clears it when the
        /// parent is a Patient or a Referral, and btnSubmit_Click runs its duplicate-patient check
        /// only while it is still true.
        /// </summary>
        private bool isNewPat
        {
            get
            {
                if (ViewState["isNewPat"] == null)
                    ViewState["isNewPat"] = true;

                return (bool)ViewState["isNewPat"];
            }
            set { ViewState["isNewPat"] = value; }
        }

        /// <summary>
        /// Defaults to false. CreateObject sets it for Document and Specialty parents and
        /// btnNewPatient_Click sets it before resubmitting. btnSubmit_Click copies it into
        /// InEditMode after a save and then clears it; updateControls hides pnlForm while it is
        /// true in edit mode.
        /// </summary>
        private bool stayInEditMode
        {
            get
            {
                if (ViewState["stayInEditMode"] == null)
                    ViewState["stayInEditMode"] = false;

                return (bool)ViewState["stayInEditMode"];
            }
            set { ViewState["stayInEditMode"] = value; }
        }

        #endregion

        #region Page events

        /// <summary>
        /// Runs on every request, postbacks included. Each script URL carries the Version value as
        /// a query string, so a different Version gives a different URL. The initializer and
        /// _FormInputManager are both set up before ProcessRequest, inherited from the base page,
        /// is called last.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ScriptManager1.Scripts.Add(new ScriptReference(
                    ResolveUrl("~/scripts/common.js?v=" + Version)));

            ScriptManager1.Scripts.Add(new ScriptReference(
                    ResolveUrl("~/scripts/soform.js?v=" + Version)));

            //Initialize Database
            setDBInitializer();

            _FormInputManager = FormInputManager.InitInstance(this);
            ProcessRequest();
        }

        /// <summary>
        /// Database.SetInitializer is a process-wide setting per context type, so each call
        /// replaces the registration for fpTelnoZaDbContext with a fresh TelnoZaDbInitializer.
        /// Entity Framework runs the registered initializer the first time that context type is
        /// initialized in the app domain.
        /// </summary>
        public void setDBInitializer()
        {
            using(var uow = new UnitOfWorkScope())
            {
                System.Data.Entity.Database.SetInitializer<FormPlugin_TelnoZa.fpTelnoZaDbContext>(new TelnoZaDbInitializer());
            }
        }

        /// <summary>
        /// Registration of the form input controls happens before base.Page_LoadComplete, so the
        /// controls are known to the manager when the base page finishes its load-complete work.
        /// </summary>
        protected override void Page_LoadComplete(object sender, EventArgs e)
        {
            // This is a custom method. do not delete : ) <3
            _FormInputManager.AddAndRegisterFormInputControls();

            base.Page_LoadComplete(sender, e);
        }

        /// <summary>
        /// Deletes in two separate saves: first the TelnoZa row in the plugin context, then the
        /// Document and each of its Comments in the shared context. Returns true only when the
        /// Document was found. Because the first save is already committed, the TelnoZa row is gone
        /// even when the Document lookup returns nothing. SingleOrDefault throws if more than one
        /// TelnoZa row has this DocumentID.
        /// </summary>
        public bool delete(int id)
        {
            using (var uow = new UnitOfWorkScope())
            {
                TelnoZa sofp = uow.DbContext.TelnoZas
                    .Where(c => c.DocumentID == id)
                    .SingleOrDefault();

                uow.DbContext.Remove(sofp);
                uow.SaveChanges();
            }

            using (var uow = new SecondOpinion.UnitOfWorkScope())
            {
                Document doc = uow.DbContext.Documents
                   .Where(d => d.DocumentID == id)
                   .FirstOrDefault();

                if (doc != null)
                {
                    // The comments are copied into a list first, so the loop does not enumerate
                    // the navigation collection that each Remove call changes.
                    List<Comment> comments = doc.Comments.ToList();
                    foreach (var cmt in comments)
                    {
                        uow.DbContext.Remove(cmt);
                    }

                    uow.DbContext.Remove(doc);
                    uow.SaveChanges();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Re-encodes any System.Drawing image as JPEG bytes. loadControls and getImageBase64String
        /// both base64-encode the result.
        /// </summary>
        private byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        /// <summary>
        /// Decodes raw image bytes, such as the file contents read by getBase64StringFromLocation,
        /// into a System.Drawing image for ScaleImage.
        /// </summary>
        private System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return System.Drawing.Image.FromStream(ms);
        }

        /// <summary>
        /// Fits an image inside maxWidth by maxHeight while keeping its aspect ratio, using the
        /// smaller of the two ratios. Example with a 400 by 400 box: 1600x1200 gives ratios 0.25
        /// and 0.333, so 0.25 and a 400x300 result; 200x100 gives ratios 2 and 4, so 2 and a
        /// 400x200 result, meaning small images are enlarged too. The int casts truncate fractional
        /// pixels.
        /// </summary>
        public static System.Drawing.Image ScaleImage(System.Drawing.Image image, int maxWidth, int maxHeight)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            var ratio = Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);

            using (var graphics = Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);
            return newImage;
        }

        /// <summary>
        /// Opens a saved document in read mode: loads the Document by id, takes its Patient and
        /// Referral, writes an Open audit entry and shows the comments. The id must match an
        /// existing document, since Document.Patient is read without a null check. The Patient,
        /// Referral and Patient.Site navigation properties are all read while the scope is still
        /// open. Both edit flags are then cleared before updateControls and loadControls run.
        /// </summary>
        protected override void OpenObject(int objectID)
        {
            isNewPat = false;

            using (var uow = new SecondOpinion.UnitOfWorkScope())
            {
                Document = uow.DbContext.Documents
                    .Where(d => d.DocumentID == objectID)
                    .FirstOrDefault();

                this.Patient = Document.Patient;
                this.Referral = Document.Referral;

                // Save Referral ID in hidden field for
                // print page
                hidReferralID.Value = this.Referral.ReferralID.ToString();

                // Audit record for the open with object type Plugin; LogSubmit writes the same
                // shape with Create or Update as the action.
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
                    ObjectAddtnl = "TelnoZa"
                });

                CommentBlockControl1.DisplayComments(Document);
            }

            // Clearing both flags makes updateControls show the read panel and the Edit button
            // (unless locked) and makes loadControls fill the read labels.
            stayInEditMode = false;
            InEditMode = false;
            updateControls();
            loadControls();
        }

        /// <summary>
        /// Prepares a blank form in edit mode. A Patient parent loads that patient; a Referral
        /// parent loads the referral and takes its patient. Both of those count as an
        /// existing-patient form, so isNewPat and stayInEditMode are cleared. Document and
        /// Specialty parents keep the values set above: a new patient, and the form stays in edit
        /// mode after its first submit.
        /// </summary>
        protected override void CreateObject(IDType parentIDType, int parentID)
        {
            stayInEditMode = true;
            InEditMode = true;

            isNewPat = true;

            using (var uow = new SecondOpinion.UnitOfWorkScope())
            {
                switch (parentIDType)
                {
                    case IDType.Document:
                        break;
                    case IDType.Specialty:
                        break;
                    case IDType.Patient:
                        Patient = uow.DbContext.Patients
                            .Where(p => p.PatientID == parentID)
                            .FirstOrDefault();
                        isNewPat = false;
                        stayInEditMode = false;
                        break;
                    case IDType.Referral:
                        Referral = uow.DbContext.Referrals
                            .Where(r => r.ReferralID == parentID)
                            .FirstOrDefault();
                        // The referral must exist here, because its Patient is read without a null
                        // check.
                        Patient = Referral.Patient;
                        isNewPat = false;
                        stayInEditMode = false;
                        break;
                }
            }
            // Here updateControls runs before loadControls, the reverse of OpenObject. The comment
            // block is hidden because no document exists yet; btnSubmit_Click shows it again after
            // the first save.
            updateControls();

            // Hide Comments
            CommentBlockControl1.Visible = false;

            loadControls();
        }

        /// <summary>
        /// Reads a file and base64-encodes its bytes. A missing file or a zero-length file gives an
        /// empty string, which loadControls treats as no image for that lesion. The FileInfo
        /// constructor throws on a null or empty path.
        /// </summary>
        private string getBase64StringFromLocation(string imageLocation)
        {
            string returnImageString = "";
            FileInfo fi = new FileInfo(imageLocation);
            if (fi.Exists && fi.Length > 0)
            {
                returnImageString = Convert.ToBase64String(File.ReadAllBytes(imageLocation));
            }

            return returnImageString;
        }

        /// <summary>
        /// Fills both the edit controls (text boxes, radio buttons, list boxes) and the read-only
        /// labels from the database. Patient fields come from the shared context; the TelnoZa row
        /// and the lab result row are fetched by DocumentID in the plugin context. Coded fields are
        /// turned back into display text through Category rows named by each textbox's
        /// data-categoryName attribute. Label text is HTML-encoded before literal &lt;br /&gt;
        /// markup is joined in, so only markup added by the code renders as HTML. Runs after open,
        /// create, submit and edit.
        /// </summary>
        private void loadControls()
        {
            // Pre-populate data

            using (var uow = new SecondOpinion.UnitOfWorkScope())
            {
                // Sites are bound first so the patient's site can be selected in the list before
                // the patient fields are shown.
                LoadUserSites(uow);
                if (Patient != null)
                {
                    // The patient is read again through this scope's context so pat.Site can be
                    // read here, and the reloaded entity replaces this.Patient.
                    Patient pat = uow.DbContext.Patients.SingleOrDefault(p => p.PatientID == Patient.PatientID);
                    this.Patient = pat;

                    // In the custom format the slash is the current culture's date separator.
                    lblDateOfBirth.Text = txtDateOfBirth.Text = pat.DateOfBirth.ToString("MM/dd/yyyy");
                    txtFirstName.Text = pat.FirstName;
                    lblFirstName.Text = HttpUtility.HtmlEncode(pat.FirstName);
                    txtLastName.Text = pat.LastName;
                    lblLastName.Text = HttpUtility.HtmlEncode(pat.LastName);
                    txtGender.Text = pat.Gender;
                    lblGender.Text = HttpUtility.HtmlEncode(pat.Gender);
                    txtVisibleID.Text = pat.VisibleID;
                    lblVisibleID.Text = HttpUtility.HtmlEncode(pat.VisibleID);
                    lblSiteName.Text = HttpUtility.HtmlEncode(pat.Site.Name);

                    // Age in whole years: the year difference is lowered by one when this year's
                    // birthday is still ahead. Example: born in June, today in March of the year
                    // 24 years later, so 24 becomes 23. A stored age in the TelnoZa row later
                    // replaces this value.
                    DateTime today = DateTime.Today;
                    int age = today.Year - pat.DateOfBirth.Year;
                    if (pat.DateOfBirth > today.AddYears(-age)) age--;

                    lblAge.Text = txtAge.Text = age.ToString();
                }
            }

            // Both rows are read inside the scope and used after it closes; only their scalar
            // properties are read below.
            TelnoZa anoscopy = null;
            DALMETECLabResult labresults = null;

            using (var uow = new UnitOfWorkScope())
            {
                anoscopy = uow.DbContext.TelnoZas.Where(a=>a.DocumentID == this.DocumentID).FirstOrDefault();
                labresults = uow.DbContext.DALMETECLabResults.Where(l=>l.DocumentID == this.DocumentID).FirstOrDefault();
            }

            // Today's date is the default for a new form; a stored record replaces it below, even
            // with an empty exam_date.
            txtExamDate.Text = DateTime.Now.ToString("MM/dd/yyyy");

            if (anoscopy != null)
            {
                // A locked record keeps the Edit button hidden; updateControls applies the same
                // rule in read mode.
                _Locked = anoscopy.Lock;
                if (_Locked)
                {
                    btnEdit.Visible = false;
                }

                txtExamDate.Text = anoscopy.exam_date;
                lblExamDate.Text = HttpUtility.HtmlEncode(txtExamDate.Text);
                txtAge.Text = anoscopy.age;
                lblAge.Text = HttpUtility.HtmlEncode(txtAge.Text);
                txtHPI.Text = anoscopy.hpi;
                lblHPI.Text = HttpUtility.HtmlEncode(txtHPI.Text);
                txtComments.Text = anoscopy.comment_general;
                lblComments.Text = HttpUtility.HtmlEncode(txtComments.Text);

                // Each Yes/No pair is decided by one stored string: exactly "1" checks Yes, and
                // null, "0" or anything else checks No, so one button of every pair is always
                // checked. saveValues writes the pair back as "1" or "0".
                rbHIVPosYes.Checked = anoscopy.hivpos != null && anoscopy.hivpos == "1" ? true : false;
                rbHIVPosNo.Checked = !rbHIVPosYes.Checked;
                txtHIVdxDate.Text = anoscopy.hivdx;
                txtHIVNedTestDate.Text = anoscopy.neg_hiv;
                // The HIV diagnosis date appears only after Yes, while the last negative test date
                // is shown in both cases.
                lblHIVHistory.Text = (rbHIVPosYes.Checked ? "Yes: <br />HIV Dx Date: " + HttpUtility.HtmlEncode(txtHIVdxDate.Text) : "No:" ) + "<br />Last Negative HIV Test: " + HttpUtility.HtmlEncode(txtHIVNedTestDate.Text);

                rbPiacYes.Checked = anoscopy.piac != null && anoscopy.piac == "1" ? true : false;
                rbPiacNo.Checked = !rbPiacYes.Checked;
                lblPiac.Text = (rbPiacYes.Checked ? "Yes" : "No");

                rbValvDzYes.Checked = anoscopy.valv != null && anoscopy.valv == "1" ? true : false;
                rbValvDzNo.Checked = !rbValvDzYes.Checked;
                txtValvDzDescription.Text = anoscopy.valv_yes;
                lblValvDis.Text = (rbValvDzYes.Checked ? "Yes: <br />" + HttpUtility.HtmlEncode(txtValvDzDescription.Text) : "No");

                rbEndoYes.Checked = anoscopy.ecard != null && anoscopy.ecard == "1" ? true : false;
                rbEndoNo.Checked = !rbEndoYes.Checked;
                txtEndoDescription.Text = anoscopy.ecard_yes;
                lblEndo.Text = (rbEndoYes.Checked ? "Yes: <br />" + HttpUtility.HtmlEncode(txtEndoDescription.Text): "No");

                rbSurgHistYes.Checked = anoscopy.surg != null && anoscopy.surg == "1" ? true : false;
                rbSurgHistNo.Checked = !rbSurgHistYes.Checked;
                txtSurgHist1.Text = anoscopy.surghx1;
                txtSurgHist2.Text = anoscopy.surghx2;
                txtSurgHist3.Text = anoscopy.surghx3;
                txtSurgHist4.Text = anoscopy.surghx4;
                txtSurgHist5.Text = anoscopy.surghx5;
                // All five surgery lines are joined with <br /> after Yes, so empty lines still
                // produce blank rows in the label.
                lblSurgHist.Text = (!rbSurgHistYes.Checked ? "No" : "Yes: <br />" + HttpUtility.HtmlEncode(txtSurgHist1.Text) + "<br />" + HttpUtility.HtmlEncode(txtSurgHist2.Text) + "<br />" + HttpUtility.HtmlEncode(txtSurgHist3.Text) + "<br />" + HttpUtility.HtmlEncode(txtSurgHist4.Text) + "<br />" + HttpUtility.HtmlEncode(txtSurgHist5.Text) + "<br />");

                rbSmokerYes.Checked = anoscopy.smkr_1 != null && anoscopy.smkr_1 == "1" ? true : false;
                rbSmokerNo.Checked = !rbSmokerYes.Checked;
                txtSmokerYears.Text = anoscopy.smkr_2;
                txtSmokerPPD.Text = anoscopy.smkr_3;
                rbSmokeNowYes.Checked = anoscopy.smokenow != null && anoscopy.smokenow == "1" ? true : false;
                rbSmokeNowNo.Checked = !rbSmokeNowYes.Checked;
                txtSmokerQuit.Text = anoscopy.quit;
                // Example: years "10", packs "1", not smoking now, quit "2" gives "Yes: <br
                // />Years: 10<br />Packs Per Day: 1<br />Currently Smoking: No: Quit 2 Years Ago".
                // When the smoker button is No, the label is just "No".
                lblSmokingHist.Text = (!rbSmokerYes.Checked ? "No" : "Yes: <br />Years: " + HttpUtility.HtmlEncode(txtSmokerYears.Text) + "<br />Packs Per Day: " + HttpUtility.HtmlEncode(txtSmokerPPD.Text) + "<br />Currently Smoking: " + (rbSmokeNowYes.Checked ? "Yes <br />" : "No: Quit " + HttpUtility.HtmlEncode(txtSmokerQuit.Text) + " Years Ago"));

                txtASWABCount.Text = anoscopy.aswab;
                lblAnalCytCount.Text = HttpUtility.HtmlEncode(txtASWABCount.Text);

                txtOtherDRE.Text = anoscopy.dreother_752;
                lblDREOther.Text = HttpUtility.HtmlEncode(txtOtherDRE.Text);
                txtOtherProstate.Text = anoscopy.prostateother_752;
                lblProstateOther.Text = HttpUtility.HtmlEncode(txtOtherProstate.Text);

                //DGM Stored values
                txtBiopsiesComment.Text = anoscopy.biopsy_comment;

                // Each stored code is looked up in Category by the textbox's category name and
                // replaced by its display value; a code with no matching row gives null from
                // FirstOrDefault.
                using (var uow = new SecondOpinion.UnitOfWorkScope())
                {
                    txtLocation.Text = CatResultToVal(txtLocation, anoscopy.location, uow);
                    lblLocation.Text = HttpUtility.HtmlEncode(txtLocation.Text);
                    txtExamProvider.Text = CatResultToVal(txtExamProvider, anoscopy.examiner, uow);
                    lblProvider.Text = HttpUtility.HtmlEncode(txtExamProvider.Text);
                    txtRecentCD4.Text = CatResultToVal(txtRecentCD4, anoscopy.recent_cd4, uow);
                    lblRecentCD4.Text = HttpUtility.HtmlEncode(txtRecentCD4.Text);
                    txtCD4.Text = CatResultToVal(txtCD4, anoscopy.cd4, uow);
                    lblCD4.Text = HttpUtility.HtmlEncode(txtCD4.Text);
                    txtDRE.Text = CatResultToVal(txtDRE, anoscopy.dre, uow);
                    lblDRERev.Text = HttpUtility.HtmlEncode(txtDRE.Text);
                    txtDRE2.Text = CatResultToVal(txtDRE2, anoscopy.dre2, uow);
                    lblDREAlsoRev.Text = HttpUtility.HtmlEncode(txtDRE2.Text);
                    txtProstate.Text = CatResultToVal(txtProstate, anoscopy.pros, uow);
                    lblProstateCond.Text = HttpUtility.HtmlEncode(txtProstate.Text);

                    // loadListBoxValues rebuilds each list from the stored flags and returns the
                    // selected items as encoded text joined by <br />, which becomes the matching
                    // read-only label.
                    lblCurrentMeds.Text = loadListBoxValues(lstMeds, txtAddMed, anoscopy, uow);
                    lblDrugAller.Text = loadListBoxValues(lstAllergies, txtAddAllergies, anoscopy, uow);
                    // The biopsies label also carries the free-text biopsy comment, encoded like
                    // the other text.
                    lblBiops.Text = loadListBoxValues(lstBiopsies, txtAddBiopsies, anoscopy, uow) + "<br />Comments: " + HttpUtility.HtmlEncode(txtBiopsiesComment.Text);
                    lblExamRev.Text = loadListBoxValues(lstExamRevealed, txtAddExamRevealed, anoscopy, uow);
                    lblHemo.Text = loadListBoxValues(lstHemo, txtAddHemo, anoscopy, uow);
                    lblPerenialRev.Text = loadListBoxValues(lstPanel, txtAddPanel, anoscopy, uow);
                    lblPMHx.Text = loadListBoxValues(lstPMHx, txtAddPMHx, anoscopy, uow);
                    lblAdvised.Text = loadListBoxValues(lstPTAD, txtAddPTAD, anoscopy, uow);
                    lblTolerated.Text = loadListBoxValues(lstPTOL, txtAddPTOL, anoscopy, uow);
                    lblRace.Text = loadListBoxValues(lstRace, txtAddRace, anoscopy, uow);

                    //Clear Lesion data
                    trLesionA.Attributes.CssStyle.Add("display", "none");
                    // All twelve lesion rows, A to L, in both the edit and read versions, start
                    // hidden with no image and an empty hidden source, so nothing from a previous
                    // load stays visible; rows whose image file is found are shown again below.
                    trLesionARead.Attributes.CssStyle.Add("display", "none");
                    hidLesionASrc.Value = imgLesionA.ImageUrl = "";
                    trLesionB.Attributes.CssStyle.Add("display", "none");
                    trLesionBRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionBSrc.Value = imgLesionB.ImageUrl = "";
                    trLesionC.Attributes.CssStyle.Add("display", "none");
                    trLesionCRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionCSrc.Value = imgLesionC.ImageUrl = "";
                    trLesionD.Attributes.CssStyle.Add("display", "none");
                    trLesionDRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionDSrc.Value = imgLesionD.ImageUrl = "";
                    trLesionE.Attributes.CssStyle.Add("display", "none");
                    trLesionERead.Attributes.CssStyle.Add("display", "none");
                    hidLesionESrc.Value = imgLesionE.ImageUrl = "";
                    trLesionF.Attributes.CssStyle.Add("display", "none");
                    trLesionFRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionFSrc.Value = imgLesionF.ImageUrl = "";
                    trLesionG.Attributes.CssStyle.Add("display", "none");
                    trLesionGRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionGSrc.Value = imgLesionG.ImageUrl = "";
                    trLesionH.Attributes.CssStyle.Add("display", "none");
                    trLesionHRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionHSrc.Value = imgLesionH.ImageUrl = "";
                    trLesionI.Attributes.CssStyle.Add("display", "none");
                    trLesionIRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionISrc.Value = imgLesionI.ImageUrl = "";
                    trLesionJ.Attributes.CssStyle.Add("display", "none");
                    trLesionJRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionJSrc.Value = imgLesionJ.ImageUrl = "";
                    trLesionK.Attributes.CssStyle.Add("display", "none");
                    trLesionKRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionKSrc.Value = imgLesionK.ImageUrl = "";
                    trLesionL.Attributes.CssStyle.Add("display", "none");
                    trLesionLRead.Attributes.CssStyle.Add("display", "none");
                    hidLesionLSrc.Value = imgLesionL.ImageUrl = "";

                    //DGM Images
                    if (labresults != null)
                    {
                        //Lesion A
                        string base64String = getBase64StringFromLocation(labresults.exam_image1);
                        // Lesion A: the file at exam_image1 is read, decoded, scaled to fit
                        // 400x400, re-encoded and set on both images as a data URL, then the clock
                        // position and characteristics are filled from dgm_a and the dgm_ac___
                        // columns. Lesions B to L repeat this with their own image field, clock
                        // field and prefix.
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionA.Attributes.CssStyle.Remove("display");
                            trLesionARead.Attributes.CssStyle.Remove("display");
                            // Example: a 1600x1200 file becomes a 400x300 JPEG, base64-encoded
                            // behind the data:image/png;base64, prefix that getImageBase64String
                            // strips again when saving.
                            imgLesionA.ImageUrl = imgLesionARead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionAClock.Text = CatResultToVal(txtLesionAClock, anoscopy.dgm_a, uow);
                            lblLesionARead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionAClock.Text);
                            // With this prefix, loadListBoxValues reads a property named dgm_ac___
                            // followed by each category's Result, so every lesion has its own set
                            // of characteristic flag columns.
                            lblLesionARead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionAChars, txtAddLesionAChars, anoscopy, uow, "dgm_ac___");
                        }

                        //Lesion B
                        base64String = getBase64StringFromLocation(labresults.exam_image2);
                        // Same steps as lesion A, reading exam_image2 with dgm_b and the dgm_bc___
                        // columns.
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionB.Attributes.CssStyle.Remove("display");
                            trLesionBRead.Attributes.CssStyle.Remove("display");
                            imgLesionB.ImageUrl = imgLesionBRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionBClock.Text = CatResultToVal(txtLesionBClock, anoscopy.dgm_b, uow);
                            lblLesionBRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionBClock.Text);
                            lblLesionBRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionBChars, txtAddLesionBChars, anoscopy, uow, "dgm_bc___");
                        }

                        //Lesion C
                        base64String = getBase64StringFromLocation(labresults.exam_image3);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionC.Attributes.CssStyle.Remove("display");
                            trLesionCRead.Attributes.CssStyle.Remove("display");
                            imgLesionC.ImageUrl = imgLesionCRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionCClock.Text = CatResultToVal(txtLesionCClock, anoscopy.dgm_c, uow);
                            lblLesionCRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionCClock.Text);
                            lblLesionCRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionCChars, txtAddLesionCChars, anoscopy, uow, "dgm_cc___");
                        }

                        //Lesion D
                        base64String = getBase64StringFromLocation(labresults.exam_image4);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionD.Attributes.CssStyle.Remove("display");
                            trLesionDRead.Attributes.CssStyle.Remove("display");
                            imgLesionD.ImageUrl = imgLesionDRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionDClock.Text = CatResultToVal(txtLesionDClock, anoscopy.dgm_d, uow);
                            lblLesionDRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionDClock.Text);
                            lblLesionDRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionDChars, txtAddLesionDChars, anoscopy, uow, "dgm_dc___");
                        }

                        //Lesion E
                        base64String = getBase64StringFromLocation(labresults.exam_image5);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionE.Attributes.CssStyle.Remove("display");
                            trLesionERead.Attributes.CssStyle.Remove("display");
                            imgLesionE.ImageUrl = imgLesionERead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionEClock.Text = CatResultToVal(txtLesionEClock, anoscopy.dgm_e, uow);
                            lblLesionERead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionEClock.Text);
                            lblLesionERead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionEChars, txtAddLesionEChars, anoscopy, uow, "dgm_ec___");
                        }

                        //Lesion F
                        base64String = getBase64StringFromLocation(labresults.exam_image6);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionF.Attributes.CssStyle.Remove("display");
                            trLesionFRead.Attributes.CssStyle.Remove("display");
                            imgLesionF.ImageUrl = imgLesionFRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionFClock.Text = CatResultToVal(txtLesionFClock, anoscopy.dgm_f, uow);
                            lblLesionFRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionFClock.Text);
                            lblLesionFRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionFChars, txtAddLesionFChars, anoscopy, uow, "dgm_fc___");
                        }

                        //Lesion G
                        base64String = getBase64StringFromLocation(labresults.exam_image7);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionG.Attributes.CssStyle.Remove("display");
                            trLesionGRead.Attributes.CssStyle.Remove("display");
                            imgLesionG.ImageUrl = imgLesionGRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionGClock.Text = CatResultToVal(txtLesionGClock, anoscopy.dgm_g, uow);
                            lblLesionGRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionGClock.Text);
                            lblLesionGRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionGChars, txtAddLesionGChars, anoscopy, uow, "dgm_gc___");
                        }

                        //Lesion H
                        base64String = getBase64StringFromLocation(labresults.exam_image8);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionH.Attributes.CssStyle.Remove("display");
                            trLesionHRead.Attributes.CssStyle.Remove("display");
                            imgLesionH.ImageUrl = imgLesionHRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionHClock.Text = CatResultToVal(txtLesionHClock, anoscopy.dgm_h, uow);
                            lblLesionHRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionHClock.Text);
                            lblLesionHRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionHChars, txtAddLesionHChars, anoscopy, uow, "dgm_hc___");
                        }

                        //Lesion I
                        base64String = getBase64StringFromLocation(labresults.exam_image9);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionI.Attributes.CssStyle.Remove("display");
                            trLesionIRead.Attributes.CssStyle.Remove("display");
                            imgLesionI.ImageUrl = imgLesionIRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionIClock.Text = CatResultToVal(txtLesionIClock, anoscopy.dgm_i, uow);
                            lblLesionIRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionIClock.Text);
                            lblLesionIRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionIChars, txtAddLesionIChars, anoscopy, uow, "dgm_ic___");
                        }

                        //Lesion J
                        base64String = getBase64StringFromLocation(labresults.exam_image10);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionJ.Attributes.CssStyle.Remove("display");
                            trLesionJRead.Attributes.CssStyle.Remove("display");
                            imgLesionJ.ImageUrl = imgLesionJRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionJClock.Text = CatResultToVal(txtLesionJClock, anoscopy.dgm_j, uow);
                            lblLesionJRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionJClock.Text);
                            lblLesionJRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionJChars, txtAddLesionJChars, anoscopy, uow, "dgm_jc___");
                        }

                        //Lesion K
                        base64String = getBase64StringFromLocation(labresults.exam_image11);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionK.Attributes.CssStyle.Remove("display");
                            trLesionKRead.Attributes.CssStyle.Remove("display");
                            imgLesionK.ImageUrl = imgLesionKRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionKClock.Text = CatResultToVal(txtLesionKClock, anoscopy.dgm_k, uow);
                            lblLesionKRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionKClock.Text);
                            lblLesionKRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionKChars, txtAddLesionKChars, anoscopy, uow, "dgm_kc___");
                        }

                        //Lesion L
                        base64String = getBase64StringFromLocation(labresults.exam_image12);
                        if (!string.IsNullOrEmpty(base64String))
                        {
                            trLesionL.Attributes.CssStyle.Remove("display");
                            trLesionLRead.Attributes.CssStyle.Remove("display");
                            imgLesionL.ImageUrl = imgLesionLRead.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(imageToByteArray(ScaleImage(byteArrayToImage(Convert.FromBase64String(base64String)),400,400)));
                            txtLesionLClock.Text = CatResultToVal(txtLesionLClock, anoscopy.dgm_l, uow);
                            lblLesionLRead.Text = "Clock Position: " + HttpUtility.HtmlEncode(txtLesionLClock.Text);
                            lblLesionLRead.Text += "<br />Characteristics: <br />" + loadListBoxValues(lstLesionLChars, txtAddLesionLChars, anoscopy, uow, "dgm_lc___");
                        }

                        //Evaluate whether a lesion can be added
                        string script = "evalCanAddLesion();";
                        // The client check for adding another lesion is registered only when a lab
                        // result row exists.
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "evalCanAddLesion", script, true);

                    }
                }
            }
        }

        /// <summary>
        /// Binds the user's available sites to lstSites and picks the selection. The placeholder
        /// item with value "0" is added only when more than one site is available, and
        /// FieldsAreValid rejects that value.
        /// </summary>
        private void LoadUserSites(SecondOpinion.UnitOfWorkScope unitOfWork)
        {
            // Load all sites user has access to
            IEnumerable<Site> sites = CurrentUserAvailableSites;
            lstSites.DataSource = sites;
            lstSites.DataBind();

            if (sites.Count() > 1)
                lstSites.Items.Insert(0, new ListItem("--Choose a site--", "0"));

            // Pre-populate data
            if (Patient != null)
            {
                // With a known patient, the patient's own site is selected and the site row is
                // hidden, leaving that site as the selection btnSubmit_Click reads.
                Patient pat = unitOfWork.DbContext.Patients
                    .Where(p => p.PatientID == Patient.PatientID)
                    .FirstOrDefault();

                WebUtil.SelectListItemByValue(lstSites,
                                              pat.Site.Name,
                                              pat.Site.SiteID.ToString());

                trSites.Visible = false;
            }
            else
            {
                // If creating and there is no patient
                // but a site is passed in. display it
                if (Request["pidt"] != null)
                {
                    // Without a patient, a request with pidt=Site and a pid preselects that site.
                    // int.Parse throws on a pid that is not a number, and an unknown site id
                    // leaves the list as bound.
                    string pidt = Request["pidt"];
                    if (pidt == "Site")
                    {
                        if (Request["pid"] != null)
                        {
                            int siteID = int.Parse(Request["pid"]);

                            Site siteSelected = Bus.Dal.GetSiteBySiteID(siteID);
                            if (siteSelected != null)
                            {
                                WebUtil.SelectListItemByValue(lstSites,
                                              siteSelected.Name,
                                              siteSelected.SiteID.ToString());
                            }
                        }
                    }
                }
            }
        }

        // evaluates if date is valid format
        private bool isDateError(string date)
        {
            // DateTime.TryParse uses the current culture. An empty string counts as an error,
            // which is why the optional date checks below also test for emptiness.
            DateTime parsedDate;
            if (DateTime.TryParse(date, out parsedDate))
                return false;
            else
                return true;
        }

        // Check validation
        private bool FieldsAreValid()
        {
            // Collects every error through the shared FormInputManager instance and shows them
            // together; returns false if any check failed. Required: patient ID, first name and
            // last name (each matching the allowed-character pattern), a parsable date of birth, a
            // gender and a site other than "0". Exam date, both HIV dates and age are checked only
            // when filled in.
            using (var uow = new SecondOpinion.UnitOfWorkScope())
            {
                FormInputManager inputMan = FormInputManager.Instance;

                // The pattern accepts one or more spaces, apostrophes, commas, periods,
                // parentheses, hyphens, word characters (letters, digits, underscore), '#' and
                // '&'; any other character fails.
                inputMan.EnsureFilledIn(
                    txtVisibleID, fldVisibleID.ClientID,
                    "The patient ID is required.",
                    "^[ ',.()\\-\\w#&]+$",
                    "The Patient ID can only contain letters, numbers, spaces, and the following: ,.()-_'#&.");

                inputMan.EnsureFilledIn(
                    txtFirstName, fldFirstName.ClientID,
                    "The first name is required.",
                    "^[ ',.()\\-\\w#&]+$",
                    "The First Name can only contain letters, numbers, spaces, and the following: ,.()-_'#&.");

                inputMan.EnsureFilledIn(
                    txtLastName, fldLastName.ClientID,
                    "The last name is required.",
                    "^[ ',.()\\-\\w#&]+$",
                    "The Last Name can only contain letters, numbers, spaces, and the following: ,.()-_'#&.");

                // Date of birth has no emptiness guard, so it is required; btnSubmit_Click later
                // calls DateTime.Parse on it and depends on this check.
                if (isDateError(txtDateOfBirth.Text))
                {
                    fldDateOfBirth.ShowError("A valid date is required.");
                }

                if(isDateError(txtExamDate.Text))
                {
                    if(!String.IsNullOrEmpty(txtExamDate.Text))
                    {
                        fiExamDate.ShowError("A valid date is required.");
                    }
                }

                // Both HIV dates report to the same fiHIVHist field, so either bad date shows the
                // same message there.
                if(isDateError(txtHIVdxDate.Text))
                {
                    if (!String.IsNullOrEmpty(txtHIVdxDate.Text))
                    {
                        fiHIVHist.ShowError("A valid date is required.");
                    }
                }

                if (isDateError(txtHIVNedTestDate.Text))
                {
                    if (!String.IsNullOrEmpty(txtHIVNedTestDate.Text))
                    {
                        fiHIVHist.ShowError("A valid date is required.");
                    }
                }

                // TryParse leaves age at 0 when parsing fails, so "abc", "12.5", "0" and "-3" all
                // fail, while "12" passes.
                if (!string.IsNullOrEmpty(txtAge.Text))
                {
                    int age = 0;
                    int.TryParse(txtAge.Text, out age);
                    if (age < 1)
                    {
                        fldAge.ShowError("Age should be an integer value.");
                    }
                }

                // Whitespace alone counts as no gender.
                if (string.IsNullOrEmpty(txtGender.Text.Trim()))
                    fldGender.ShowError("Please choose a gender.");

                // The placeholder value "0" added by LoadUserSites counts as no site chosen.
                if (lstSites.SelectedItem.Value == "0")
                {
                    fldSiteName.ShowError("You must specify which site this patient is associated with.");
                }

                // All problems are reported together only after every check has run, so one
                // postback shows every error.
                if (inputMan.HasFormInputErrors)
                {
                    inputMan.ShowFormInputErrors();
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Saves the form in stages after validation. In the shared context: duplicate check for
        /// new patients, create or reload Patient and Referral, copy patient fields and save, set
        /// referral fields and save, pass the patient to ZimbraLink and SOOEMRAPI, create the
        /// Document if needed, and audit. Then, in the plugin context, the TelnoZa and lab result
        /// rows for the document are created if missing, and saveValues copies the form into each.
        /// Last, the parent frame is told to open the referral and the form is redisplayed.
        /// </summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (FieldsAreValid())
            {
                using (var uow = new SecondOpinion.UnitOfWorkScope())
                {

                    // Find site selected
                    var siteSelected = Bus.Dal.GetSiteBySiteID(int.Parse(lstSites.SelectedValue));

                    if (isNewPat)
                    {
                        // Is this a potential duplicate?

                        // keyedDOB to avoid errors
                        DateTime keyedDOB = DateTime.Parse(txtDateOfBirth.Text);

                        // A possible duplicate is any patient at the chosen site with the same
                        // visible ID, or with the same last name and date of birth; the first name
                        // is not compared. Example: a different ID but an existing patient's last
                        // name and birth date still matches.
                        var query = uow.DbContext.Patients
                            .Where(p => (p.Site.SiteID == siteSelected.SiteID) &&
                                (
                                    (p.VisibleID == txtVisibleID.Text) ||
                                    (
                                        (p.LastName == txtLastName.Text) &&
                                        (p.DateOfBirth == keyedDOB)
                                    )
                                ))
                            .Select(p => new matchedPatient { FirstName = p.FirstName, LastName = p.LastName, VisibleID = p.VisibleID, PatientID = p.PatientID }).ToList();

                        // Any match stops the save before anything is written: the matches are
                        // bound to lstvMatchedPatients and a startup script calls
                        // launchMatchedPatients once the window has loaded. btnNewPatient_Click
                        // clears isNewPat before calling this handler again, so that path skips
                        // the check.
                        if (query.Count > 0)
                        {
                            // This is a potential duplicate. list MRN, Name, Patient ID and blind the Site Name
                            lstvMatchedPatients.DataSource = query;
                            lstvMatchedPatients.DataBind();
                            string script = "$(window).load(function () { launchMatchedPatients(); });";
                            ScriptManager.RegisterStartupScript(this, GetType(), "matchedPatients", script, true);

                            return;
                        }
                    }

                    {
                        // Create patient if new
                        if (Patient == null)
                        {
                            // A new patient gets one timestamp for both created and updated and
                            // the current user as author. An existing patient is reloaded in this
                            // context so the changes below are tracked and saved by it.
                            Patient = uow.DbContext.Create<Patient>();
                            DateTime dtNow;

                            Patient.UpdatedDt = dtNow = DateTime.Now;
                            Patient.CreatedDt = dtNow;
                            Patient.Author = CurrentUser;
                            uow.DbContext.Add(Patient);
                        }
                        else
                        {
                            Patient =
                        uow.DbContext.Patients
                            .Where(p => p.PatientID == Patient.PatientID)
                            .FirstOrDefault();
                        }
                    }

                    //Create the Referral if new
                    if (Referral == null)
                    {
                        // Same rule for the referral: created with one timestamp and the current
                        // user, or reloaded into this context.
                        Referral = uow.DbContext.Create<Referral>();
                        DateTime dtNow;
                        Referral.UpdatedDt = dtNow = DateTime.Now;
                        Referral.CreatedDt = dtNow;
                        Referral.Author = CurrentUser;
                        uow.DbContext.Add(Referral);
                    }
                    else
                    {
                        Referral =
                            uow.DbContext.Referrals
                                .Where(r => r.ReferralID == Referral.ReferralID)
                                .FirstOrDefault();
                    }

                    // Set Patient properties from form fields
                    Patient.UpdatedDt = DateTime.Now;
                    // DateTime.Parse cannot fail here because FieldsAreValid already accepted the
                    // date of birth.
                    Patient.FirstName = txtFirstName.Text;
                    Patient.LastName = txtLastName.Text;
                    Patient.VisibleID = txtVisibleID.Text;
                    Patient.DateOfBirth = DateTime.Parse(txtDateOfBirth.Text);
                    Patient.Gender = txtGender.Text;
                    Patient.Site = siteSelected;

                    // save patient to DB
                    uow.SaveChanges();

                    // The save above gives a new patient its id before the referral is linked to
                    // it. The referral then gets fixed body and summary text, Urgency 4, Ready
                    // true, and the Specialty row named Anoscopy, which is null if no such row
                    // exists.
                    Referral.UpdatedDt = DateTime.Now;
                    Referral.Patient = Patient;
                    Referral.Body = "DALMETEC Anoscopy";
                    Referral.SecondaryID = "";
                    Referral.Summary = "DALMETEC Anoscopy";
                    Referral.Specialty = uow.DbContext.Specialties.FirstOrDefault(s => s.Name == "Anoscopy");
                    Referral.Urgency = 4;
                    Referral.Ready = true;
                    uow.SaveChanges();

                    // Save Referral ID in hidden field for
                    // print page
                    hidReferralID.Value = Referral.ReferralID.ToString();

                    //Create Zimbra Contact;
                    ZimbraLink zmbr = new ZimbraLink();
                    // Both outside calls run on every submit, for new and existing patients, after
                    // patient and referral are saved.
                    zmbr.createZimbraContact(Patient);

                    //Create patient record in OpenEMR
                    SOOEMRAPI.updatePatient(Patient, CurrentUserID);

                    // Create Document if new
                    bool isNewDocument = Document == null;
                    // isNewDocument is taken before Document is set, so LogSubmit records Create
                    // on the first save and Update afterwards. CreateDocument comes from the base
                    // page and receives the GUID string as it stands.
                    if (Document == null)
                    {
                        Document doc = CreateDocument(uow, "8edc76d8-05d8-472a-8b03-54f03ca89c01", string.Empty, "Referral");
                        DateTime dtNow;
                        doc.UpdatedDt = dtNow = DateTime.Now;
                        doc.CreatedDt = dtNow;
                        uow.SaveChanges();
                        Document = doc;
                    }

                    // Log Submit
                    LogSubmit(isNewDocument);

                    CommentBlockControl1.DisplayComments(Document);
                }

                // The plugin rows are keyed by the document's id, which exists only after the
                // document save above.
                TelnoZa anoscopy = null;
                DALMETECLabResult labresults = null;

                using (var uow = new UnitOfWorkScope())
                {
                    //This is the only way to get the new document id
                    anoscopy = uow.DbContext.TelnoZas.Where(a => a.DocumentID == this.Document.DocumentID).FirstOrDefault();

                    //Create Object if new
                    if (anoscopy == null)
                    {
                        // A missing row is created with only DocumentID set and saved at once, so
                        // saveValues can find it again by DocumentID in its own context.
                        anoscopy = uow.DbContext.Create<TelnoZa>();
                        anoscopy.DocumentID = this.Document.DocumentID;
                        uow.DbContext.Add(anoscopy);
                        uow.DbContext.SaveChanges();
                    }

                    labresults = uow.DbContext.DALMETECLabResults.Where(l => l.DocumentID == this.Document.DocumentID).FirstOrDefault();

                    //Create Object if new
                    if (labresults == null)
                    {
                        labresults = uow.DbContext.Create<DALMETECLabResult>();
                        labresults.DocumentID = this.Document.DocumentID;
                        uow.DbContext.Add(labresults);
                        uow.SaveChanges();
                    }
                }

                // Each saveValues overload fills the object loaded above and then copies its
                // values onto a freshly loaded row in a new context.
                saveValues(anoscopy);
                saveValues(labresults);

                // Example: ReferralID 57 gives the script
                // parent.ObjHandler.navigate('Referral',57);.
                string navigateScript = "parent.ObjHandler.navigate('Referral'," + Referral.ReferralID + ");";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Navigate", navigateScript, true);

                // InEditMode takes stayInEditMode, so a form started without a patient parent, or
                // resubmitted through btnNewPatient_Click, stays editable after saving while
                // others switch to read mode. All three flags are then cleared, and loadControls
                // fills the labels before updateControls toggles the panels.
                InEditMode = stayInEditMode;
                stayInEditMode = false;
                isNewPat = false;
                loadControls();
                updateControls();

                CommentBlockControl1.Visible = true;

                RaiseFormChangedForDocument();
            }
        }

        /// <summary>
        /// Copies every control into the given TelnoZa object: Yes radio buttons become "1" or "0",
        /// coded text boxes become category Result codes, and multi-select lists become one flag
        /// per category. It then loads the stored row by DocumentID in a new plugin context, copies
        /// every property except the two key columns onto it through reflection, and saves.
        /// </summary>
        private void saveValues(TelnoZa anoscpy)
        {
            anoscpy.gender = this.Patient.Gender;
            // The same fixed event name is written by the lab result overload of saveValues.
            anoscpy.redcap_event_name = "event_1_arm_1";
            anoscpy.exam_date = txtExamDate.Text;
            anoscpy.age = txtAge.Text;
            anoscpy.hpi = txtHPI.Text;
            anoscpy.comment_general = txtComments.Text;
            anoscpy.neg_hiv = txtHIVNedTestDate.Text;
            anoscpy.hivpos = rbHIVPosYes.Checked ? "1" : "0";
            anoscpy.hivdx = txtHIVdxDate.Text;
            anoscpy.piac = rbPiacYes.Checked ? "1" : "0";
            anoscpy.valv = rbValvDzYes.Checked ? "1" : "0";
            anoscpy.valv_yes = txtValvDzDescription.Text;
            anoscpy.ecard = rbEndoYes.Checked ? "1" : "0";
            anoscpy.ecard_yes = txtEndoDescription.Text;
            anoscpy.surg = rbSurgHistYes.Checked ? "1" : "0";
            anoscpy.surghx1 = txtSurgHist1.Text;
            anoscpy.surghx2 = txtSurgHist2.Text;
            anoscpy.surghx3 = txtSurgHist3.Text;
            anoscpy.surghx4 = txtSurgHist4.Text;
            anoscpy.surghx5 = txtSurgHist5.Text;
            anoscpy.smkr_1 = rbSmokerYes.Checked ? "1" : "0";
            anoscpy.smkr_2 = txtSmokerYears.Text;
            anoscpy.smkr_3 = txtSmokerPPD.Text;
            anoscpy.smokenow = rbSmokeNowYes.Checked ? "1" : "0";
            anoscpy.quit = txtSmokerQuit.Text;
            anoscpy.aswab = txtASWABCount.Text;
            anoscpy.dreother_752 = txtOtherDRE.Text;
            anoscpy.prostateother_752 = txtOtherProstate.Text;

            //DGM Stored values
            anoscpy.biopsy_comment = txtBiopsiesComment.Text;
            using (var uow = new SecondOpinion.UnitOfWorkScope())
            {

                // Each text box's display value is looked up as a Result code; see CatValToResult
                // for text that matches no category.
                anoscpy.location = CatValToResult(txtLocation, uow);
                anoscpy.examiner = CatValToResult(txtExamProvider, uow);
                anoscpy.recent_cd4 = CatValToResult(txtRecentCD4, uow);
                anoscpy.cd4 = CatValToResult(txtCD4, uow);
                anoscpy.dre = CatValToResult(txtDRE, uow);
                anoscpy.dre2 = CatValToResult(txtDRE2, uow);
                anoscpy.pros = CatValToResult(txtProstate, uow);

                // saveListBoxValues returns the same object it received, so each reassignment
                // keeps anoscpy pointing at one object.
                anoscpy = saveListBoxValues(lstMeds, txtAddMed, anoscpy, uow);
                anoscpy = saveListBoxValues(lstAllergies, txtAddAllergies, anoscpy, uow);
                anoscpy = saveListBoxValues(lstBiopsies, txtAddBiopsies, anoscpy, uow);
                anoscpy = saveListBoxValues(lstExamRevealed, txtAddExamRevealed, anoscpy, uow);
                anoscpy = saveListBoxValues(lstHemo, txtAddHemo, anoscpy, uow);
                anoscpy = saveListBoxValues(lstPanel, txtAddPanel, anoscpy, uow);
                anoscpy = saveListBoxValues(lstPMHx, txtAddPMHx, anoscpy, uow);
                anoscpy = saveListBoxValues(lstPTAD, txtAddPTAD, anoscpy, uow);
                anoscpy = saveListBoxValues(lstPTOL, txtAddPTOL, anoscpy, uow);
                anoscpy = saveListBoxValues(lstRace, txtAddRace, anoscpy, uow);

                // Clock position and characteristics are saved for all twelve lesions, including
                // ones whose rows are hidden because they have no image.
                anoscpy.dgm_a = CatValToResult(txtLesionAClock, uow);
                anoscpy = saveListBoxValues(lstLesionAChars, txtAddLesionAChars, anoscpy, uow, "dgm_ac___");

                anoscpy.dgm_b = CatValToResult(txtLesionBClock, uow);
                anoscpy = saveListBoxValues(lstLesionBChars, txtAddLesionBChars, anoscpy, uow, "dgm_bc___");

                anoscpy.dgm_c = CatValToResult(txtLesionCClock, uow);
                anoscpy = saveListBoxValues(lstLesionCChars, txtAddLesionCChars, anoscpy, uow, "dgm_cc___");

                anoscpy.dgm_d = CatValToResult(txtLesionDClock, uow);
                anoscpy = saveListBoxValues(lstLesionDChars, txtAddLesionDChars, anoscpy, uow, "dgm_dc___");

                anoscpy.dgm_e = CatValToResult(txtLesionEClock, uow);
                anoscpy = saveListBoxValues(lstLesionEChars, txtAddLesionEChars, anoscpy, uow, "dgm_ec___");

                anoscpy.dgm_f = CatValToResult(txtLesionFClock, uow);
                anoscpy = saveListBoxValues(lstLesionFChars, txtAddLesionFChars, anoscpy, uow, "dgm_fc___");

                anoscpy.dgm_g = CatValToResult(txtLesionGClock, uow);
                anoscpy = saveListBoxValues(lstLesionGChars, txtAddLesionGChars, anoscpy, uow, "dgm_gc___");

                anoscpy.dgm_h = CatValToResult(txtLesionHClock, uow);
                anoscpy = saveListBoxValues(lstLesionHChars, txtAddLesionHChars, anoscpy, uow, "dgm_hc___");

                anoscpy.dgm_i = CatValToResult(txtLesionIClock, uow);
                anoscpy = saveListBoxValues(lstLesionIChars, txtAddLesionIChars, anoscpy, uow, "dgm_ic___");

                anoscpy.dgm_j = CatValToResult(txtLesionJClock, uow);
                anoscpy = saveListBoxValues(lstLesionJChars, txtAddLesionJChars, anoscpy, uow, "dgm_jc___");

                anoscpy.dgm_k = CatValToResult(txtLesionKClock, uow);
                anoscpy = saveListBoxValues(lstLesionKChars, txtAddLesionKChars, anoscpy, uow, "dgm_kc___");

                anoscpy.dgm_l = CatValToResult(txtLesionLClock, uow);
                anoscpy = saveListBoxValues(lstLesionLChars, txtAddLesionLChars, anoscpy, uow, "dgm_lc___");
            }

            using (var uow = new UnitOfWorkScope())
            {
                var storedAnoscopy = uow.DbContext.TelnoZas
                    .Where(s => s.DocumentID == anoscpy.DocumentID).FirstOrDefault();

                // Properties are matched by name between two objects of the same type, skipping
                // telnozaid and documentid compared in lower case, so the stored keys are never
                // overwritten. The Lock flag is copied too, with the value the row had when
                // btnSubmit_Click loaded it.
                PropertyInfo[] properties = storedAnoscopy.GetType().GetProperties();
                foreach (PropertyInfo prop in properties)
                {
                    if (prop.Name.ToLower() != "telnozaid" && prop.Name.ToLower() != "documentid")
                    {
                        PropertyInfo objProperty = anoscpy.GetType().GetProperty(prop.Name);

                        // A null value on the form object is stored as the string "0"; example: a
                        // null hpi or an unmatched coded field is saved as "0".
                        object result = objProperty.GetValue(anoscpy, null) == null ? "0" : objProperty.GetValue(anoscpy, null);

                        prop.SetValue(storedAnoscopy, result, null);
                    }
                }

                uow.DbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Writes each of the twelve base64 strings to LesionA.jpg through LesionL.jpg in the
        /// document's storage folder and replaces each string with its file path. An empty string
        /// decodes to zero bytes, so a lesion without an image still gets an empty file, which
        /// getBase64StringFromLocation later treats as no image because of its length check.
        /// </summary>
        private DALMETECLabResult saveFiles(DALMETECLabResult labresults)
        {
            //Get Storage Path
            string path = Bus.GetDocumentPathName(PatientID, DocumentID.ToString());
            string fileName1 = path + "\\LesionA.jpg";
            string fileName2 = path + "\\LesionB.jpg";
            string fileName3 = path + "\\LesionC.jpg";
            string fileName4 = path + "\\LesionD.jpg";
            string fileName5 = path + "\\LesionE.jpg";
            string fileName6 = path + "\\LesionF.jpg";
            string fileName7 = path + "\\LesionG.jpg";
            string fileName8 = path + "\\LesionH.jpg";
            string fileName9 = path + "\\LesionI.jpg";
            string fileName10 = path + "\\LesionJ.jpg";
            string fileName11 = path + "\\LesionK.jpg";
            string fileName12 = path + "\\LesionL.jpg";

            // Path.GetDirectoryName of the first file name is the storage path itself, so one
            // check creates the folder shared by all twelve files.
            if (!Directory.Exists(Path.GetDirectoryName(fileName1)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName1));
            }

            // File.WriteAllBytes replaces any existing file, so each save overwrites all twelve
            // images.
            File.WriteAllBytes(fileName1, Convert.FromBase64String(labresults.exam_image1));
            File.WriteAllBytes(fileName2, Convert.FromBase64String(labresults.exam_image2));
            File.WriteAllBytes(fileName3, Convert.FromBase64String(labresults.exam_image3));
            File.WriteAllBytes(fileName4, Convert.FromBase64String(labresults.exam_image4));
            File.WriteAllBytes(fileName5, Convert.FromBase64String(labresults.exam_image5));
            File.WriteAllBytes(fileName6, Convert.FromBase64String(labresults.exam_image6));
            File.WriteAllBytes(fileName7, Convert.FromBase64String(labresults.exam_image7));
            File.WriteAllBytes(fileName8, Convert.FromBase64String(labresults.exam_image8));
            File.WriteAllBytes(fileName9, Convert.FromBase64String(labresults.exam_image9));
            File.WriteAllBytes(fileName10, Convert.FromBase64String(labresults.exam_image10));
            File.WriteAllBytes(fileName11, Convert.FromBase64String(labresults.exam_image11));
            File.WriteAllBytes(fileName12, Convert.FromBase64String(labresults.exam_image12));

            //Save file paths in form
            labresults.exam_image1 = fileName1;
            labresults.exam_image2 = fileName2;
            labresults.exam_image3 = fileName3;
            labresults.exam_image4 = fileName4;
            labresults.exam_image5 = fileName5;
            labresults.exam_image6 = fileName6;
            labresults.exam_image7 = fileName7;
            labresults.exam_image8 = fileName8;
            labresults.exam_image9 = fileName9;
            labresults.exam_image10 = fileName10;
            labresults.exam_image11 = fileName11;
            labresults.exam_image12 = fileName12;

            return labresults;
        }

        /// <summary>
        /// Gathers each lesion's current image as base64, writes the images to disk through
        /// saveFiles, then copies every property except those named uclalabresultid or documentid
        /// onto the stored row found by DocumentID and saves, with null values stored as "0".
        /// </summary>
        private void saveValues(DALMETECLabResult labresults)
        {
            labresults.redcap_event_name = "event_1_arm_1";

            labresults.exam_image1 = getImageBase64String(imgLesionA);
            labresults.exam_image2 = getImageBase64String(imgLesionB);
            labresults.exam_image3 = getImageBase64String(imgLesionC);
            labresults.exam_image4 = getImageBase64String(imgLesionD);
            labresults.exam_image5 = getImageBase64String(imgLesionE);
            labresults.exam_image6 = getImageBase64String(imgLesionF);
            labresults.exam_image7 = getImageBase64String(imgLesionG);
            labresults.exam_image8 = getImageBase64String(imgLesionH);
            labresults.exam_image9 = getImageBase64String(imgLesionI);
            labresults.exam_image10 = getImageBase64String(imgLesionJ);
            labresults.exam_image11 = getImageBase64String(imgLesionK);
            labresults.exam_image12 = getImageBase64String(imgLesionL);

            // After this call the exam_image fields hold file paths instead of image data, and
            // those paths are what get stored.
            labresults = saveFiles(labresults);

            using (var uow = new UnitOfWorkScope())
            {
                var labres = uow.DbContext.DALMETECLabResults
                    .Where(l => l.DocumentID == labresults.DocumentID).FirstOrDefault();

                PropertyInfo[] properties = labres.GetType().GetProperties();
                foreach (PropertyInfo prop in properties)
                {
                    if (prop.Name.ToLower() != "uclalabresultid" && prop.Name.ToLower() != "documentid")
                    {
                        PropertyInfo objProperty = labresults.GetType().GetProperty(prop.Name);

                        object result = objProperty.GetValue(labresults, null) == null ? "0" : objProperty.GetValue(labresults, null);

                        prop.SetValue(labres, result, null);
                    }
                }

                uow.DbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Returns the image a lesion should have when saved, as base64 or empty. The image's
        /// data-hidSrc attribute names a HiddenField on the page. Any value other than empty or
        /// "Removed" is read as a link holding did= and a document id; that document's file is
        /// returned only when it belongs to this form's patient. An empty value keeps the image's
        /// own data URL, and "Removed" gives an empty string.
        /// </summary>
        private string getImageBase64String(System.Web.UI.WebControls.Image image)
        {
            string exam_image = "";

            //Get the image storage id from the data-hidSrc attribute
            string hidID = image.Attributes["data-hidSrc"];

            //Find the actual control by id from the page control extension
            HiddenField hidSrc = (HiddenField)this.FindControl(hidID);

            string imagePathName = hidSrc.Value;

            bool isPathAFilePath = (!String.IsNullOrEmpty(imagePathName) && imagePathName != "Removed"); //Not Empty Security

            if (isPathAFilePath)
            {
                // Save results of regex search in this object
                int docID = 0;

                // Only the first match is used; a value containing did=42 yields docID 42, and a
                // value without one leaves docID at 0 and the result empty.
                string regExDocID = @"did=\d+";
                var regex = new Regex(regExDocID, RegexOptions.IgnoreCase);

                var matchesDocID = regex.Matches(imagePathName);

                if (matchesDocID.Count > 0)
                {
                    int.TryParse(matchesDocID[0].Value.Replace("did=", ""), out docID);


                    //Get Bytearray from image file and Save it to the image web control as Base64String
                    if (docID > 0)
                    {
                        using (var uow = new SecondOpinion.UnitOfWorkScope())
                        {
                            // only a document of this form's patient gives the image
                            Document doc = uow.DbContext.Documents
                                .Where(d => d.DocumentID == docID && d.Patient.PatientID == Patient.PatientID).FirstOrDefault();

                            if (doc != null)
                            {
                                // The image is loaded from the document's file, re-encoded as JPEG
                                // and disposed before encoding, which releases the file opened by
                                // Image.FromFile.
                                string imagePath = Bus.GetDocumentPathName(doc);

                                System.Drawing.Image imgFloat = System.Drawing.Image.FromFile(imagePath);

                                byte[] imageInBytesFloat = imageToByteArray(imgFloat);
                                imgFloat.Dispose();

                                exam_image = Convert.ToBase64String(imageInBytesFloat);
                            }
                        }
                    }
                }
            }
            else
            {
                //If HValue is base64String or empty then save it
                if (!String.IsNullOrEmpty(image.ImageUrl)) 
                {
                    // An empty hidden value with a data URL on the image keeps that image:
                    // stripping the prefix leaves the base64 text set by loadControls or the
                    // client.
                    if (imagePathName != "Removed")
                    {
                        exam_image = image.ImageUrl.Replace("data:image/png;base64,", "");
                    }
                }
            }

            return exam_image;
        }

        /// <summary>
        /// Rebuilds a ListBox from flag properties and returns its display text. The textbox's
        /// data-categoryName selects the Category rows, and for each row the property named prefix
        /// plus Result is read, where "1" means selected and null counts as "0". Example: prefix
        /// dgm_ac___ and Result r read property dgm_ac___r. Returns the added items HTML-encoded
        /// and joined with &lt;br /&gt;, or empty when nothing is selected; items follow the order
        /// the query returns.
        /// </summary>
        private string loadListBoxValues(ListBox lst, TextBox textbox, TelnoZa anoscopy, SecondOpinion.UnitOfWorkScope unitOfWork, string resultPrefix = "")
        {
            string returnDescription = "";

            lst.Items.Clear();

            //Add items to list box that are true from DB
            string catName = textbox.Attributes["data-categoryName"];
            string catOtherFieldName = textbox.Attributes["data-CategoryOtherFieldName"];

            List<Category> cats = unitOfWork.DbContext.Categories
                   .Where(c => c.Name == catName).ToList();

            foreach (Category cat in cats)
            {
                //Get Property value from name
                PropertyInfo prop = anoscopy.GetType().GetProperty(resultPrefix + cat.Result);
                string val = prop.GetValue(anoscopy, null) == null ? "0" : prop.GetValue(anoscopy, null).ToString();

                // The category whose Value is "other" in any case stores its items as free text in
                // the property named by data-CategoryOtherFieldName, joined with ",,,".
                if (cat.Value.ToLower() == "other")
                {
                    if (val == "1")
                    {
                        prop = anoscopy.GetType().GetProperty(catOtherFieldName);
                        val = Convert.ToString(prop.GetValue(anoscopy, null));

                        string[] valA = val.Split(new string[] { ",,," }, StringSplitOptions.RemoveEmptyEntries);

                        //Iterate backwards so the items will be written on top of the lstBox in the correct order
                        for (int i = valA.Length - 1; i >= 0; i--)
                        {
                            lst.Items.Add(valA[i]);

                            if (String.IsNullOrEmpty(returnDescription))
                            {
                                returnDescription = HttpUtility.HtmlEncode(valA[i]);
                            }
                            else
                            {
                                returnDescription += "<br />" + HttpUtility.HtmlEncode(valA[i]);
                            }
                        }
                    }
                }
                else
                {
                    // An ordinary category adds its own Value when its flag is "1".
                    if (val == "1")
                    {
                        lst.Items.Add(cat.Value);

                        if (String.IsNullOrEmpty(returnDescription))
                        {
                            returnDescription = HttpUtility.HtmlEncode(cat.Value);
                        }
                        else
                        {
                            returnDescription += "<br />" + HttpUtility.HtmlEncode(cat.Value);
                        }
                    }
                }
            }

            return returnDescription;
        }

        /// <summary>
        /// Reverse of loadListBoxValues. The chosen items come from the hidden field named "hid"
        /// plus the list's ID, joined with ",,,", not from the ListBox itself. Then every
        /// category's flag property is set to "1" or "0", and the returned object is the one passed
        /// in.
        /// </summary>
        private TelnoZa saveListBoxValues(ListBox lst, TextBox textbox, TelnoZa anoscpy, SecondOpinion.UnitOfWorkScope unitOfWork, string resultPrefix = "")
        {
            string catName = textbox.Attributes["data-categoryName"];
            string catOtherFieldName = textbox.Attributes["data-CategoryOtherFieldName"];
            string hidID = "hid" + lst.ID;

            HiddenField hidSrc = (HiddenField)this.FindControl(hidID);

            // Empty pieces are dropped, so an empty hidden field selects nothing and clears every
            // flag.
            string[] selectedCategoriesFromLst = hidSrc.Value.Split(new string[] { ",,," }, StringSplitOptions.RemoveEmptyEntries);

            List<Category> cats = unitOfWork.DbContext.Categories
                   .Where(c => c.Name == catName).ToList();

            List<string> catsFromTextBox = new List<string>();

            string descriptionOtherText = "";

            //Evaluate items we can save first (not Other)
            //Any elements that are not matched to items will be placed in the OtherDescription-Comment space
            foreach (string lstItemSelected in selectedCategoriesFromLst)
            {
                // An item counts as a known choice when it equals a category Value with a
                // non-empty Result (case-sensitive); every other item is joined back with ",,,"
                // into the Other text.
                string result = cats
                            .Where(c => c.Value == lstItemSelected)
                            .Select(c => c.Result).FirstOrDefault();

                //If result blank then it is an "Other" Value
                if (String.IsNullOrEmpty(result))
                {
                    if (String.IsNullOrEmpty(descriptionOtherText))
                    {
                        descriptionOtherText = lstItemSelected;
                    }
                    else
                    {
                        descriptionOtherText += ",,," + lstItemSelected;
                    }
                }
                else
                {
                    catsFromTextBox.Add(lstItemSelected);
                }
            }

            //Iterate all "cat" checkboxes that ar part of the form and "color in the boxes" in the correct column
            foreach (Category cat in cats)
            {
                //Set property value based on name
                PropertyInfo prop = anoscpy.GetType().GetProperty(resultPrefix + cat.Result);

                // The Other flag is "1" only when some unmatched text exists, and that text goes
                // into the property named by data-CategoryOtherFieldName. Example: categories A, B
                // and Other with hidden "A,,,foo,,,bar" set A to "1", B to "0", Other to "1" and
                // the text to "foo,,,bar". Without an Other category, unmatched items are stored
                // nowhere.
                if (cat.Value.ToLower() == "other")
                {
                    if (String.IsNullOrEmpty(descriptionOtherText))
                    {
                        prop.SetValue(anoscpy, "0", null);
                    }
                    else
                    {
                        prop.SetValue(anoscpy, "1", null);
                    }

                    prop = anoscpy.GetType().GetProperty(catOtherFieldName);
                    prop.SetValue(anoscpy, descriptionOtherText, null);
                }
                else
                {
                    if (selectedCategoriesFromLst.Contains(cat.Value))
                    {
                        prop.SetValue(anoscpy, "1", null);
                    }
                    else
                    {
                        prop.SetValue(anoscpy, "0", null);
                    }
                }
            }

            return anoscpy;
        }

        /// <summary>
        /// Maps a stored Result code back to the display Value within the textbox's category.
        /// Returns an empty string when the textbox has no data-categoryName and null when no row
        /// matches.
        /// </summary>
        private string CatResultToVal(TextBox textbox, string result, SecondOpinion.UnitOfWorkScope unitOfWork)
        {
            string val = "";

            string catName = textbox.Attributes["data-categoryName"];

            if (!String.IsNullOrEmpty(catName))
            {
                val = unitOfWork.DbContext.Categories
                    .Where(c => c.Name == catName && c.Result == result)
                    .Select(c => c.Value).FirstOrDefault();
            }

            return val;
        }

        /// <summary>
        /// Inverse of CatResultToVal: the textbox text must equal a category Value exactly. Text
        /// matching no Value gives null, which saveValues stores as "0". Without data-categoryName
        /// the result is an empty string.
        /// </summary>
        private string CatValToResult(TextBox textbox, SecondOpinion.UnitOfWorkScope unitOfWork)
        {
            string result = "";

            string catName = textbox.Attributes["data-categoryName"];

            if (!String.IsNullOrEmpty(catName))
            {

                result = unitOfWork.DbContext.Categories
                    .Where(c => c.Name == catName && c.Value == textbox.Text)
                    .Select(c => c.Result).FirstOrDefault();
            }

            return result;
        }

        /// <summary>
        /// Writes a Create or Update audit entry for the document; Document must already hold its
        /// Patient and Site, which btnSubmit_Click makes sure of by calling this after the document
        /// exists.
        /// </summary>
        private void LogSubmit(bool isNew)
        {
            string action = "";
            if (isNew)
            {
                action = "Create";
            }
            else
            {
                action = "Update";
            }

            Bus.AuditEntry(new AuditParams()
            {
                Action = action,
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
                ObjectAddtnl = "TelnoZa"
            });

        }

        /// <summary>
        /// loadControls refills the edit controls from the stored rows before updateControls shows
        /// the edit panel, so editing starts from saved values. stayInEditMode stays false, so
        /// pnlForm is shown.
        /// </summary>
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            this.InEditMode = true;

            // update labels?
            loadControls();
            updateControls();
        }

        /// <summary>
        /// For a saved document only the panels switch back to read mode; controls are not
        /// reloaded, so the read labels still show what loadControls last filled. An unsaved form
        /// (DocumentID 0) asks the base page to close it.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.DocumentID > 0)
            {
                // "undo" edits we made. we are not in submit mode
                // that is happens next.
                this.InEditMode = false;
                updateControls();
            }
            else
            {
                // empty form closed without saving. close the SO dialog
                this.RaiseFormCloseForDocument();
            }
        }

        /// <summary>
        /// Toggles buttons and panels from InEditMode. Edit mode shows Cancel, Submit and pnlEdit,
        /// hiding pnlForm while stayInEditMode is true; read mode shows pnlRead and the Edit button
        /// unless _Locked. Each call registers a showLock startup script under the key Locking with
        /// true in read mode and false in edit mode.
        /// </summary>
        private void updateControls()
        {
            if (InEditMode)
            {
                hidIsEditing.Value = "True";

                btnCancel.Visible = true;
                btnEdit.Visible = false;
                btnSubmit.Visible = true;

                pnlEdit.Visible = true;
                pnlRead.Visible = false;

                if (stayInEditMode)
                {
                    pnlForm.Visible = false;
                }
                else
                {
                    pnlForm.Visible = true;
                }
            }
            else
            {
                hidIsEditing.Value = "False";

                btnCancel.Visible = false;
                btnEdit.Visible = (_Locked ? false : true);
                btnSubmit.Visible = false;

                pnlEdit.Visible = false;
                pnlRead.Visible = true;
            }

            string script = "showLock(" + (!InEditMode).ToString().ToLower() + ");";
            ScriptManager.RegisterStartupScript(this, GetType(), "Locking", script, true);

        }
        #endregion

        /// <summary>
        /// Resumes a submit that stopped on the duplicate check. A positive id in
        /// hidExistingPatientID loads that patient so the form attaches to it; otherwise Patient
        /// stays as it was and btnSubmit_Click creates a new patient when it is null. isNewPat is
        /// cleared so the check is skipped, and stayInEditMode keeps the form editable after the
        /// save.
        /// </summary>
        protected void btnNewPatient_Click(object sender, EventArgs e)
        {
            int existingPatID = 0;
            if (hidExistingPatientID.Value != null)
                int.TryParse(hidExistingPatientID.Value, out existingPatID);

            if (existingPatID > 0)
            {
                using (var uow = new SecondOpinion.UnitOfWorkScope())
                {
                    Patient = uow.DbContext.Patients
                        .Where(p => p.PatientID == existingPatID)
                        .FirstOrDefault();
                }
            }

            isNewPat = false;

            stayInEditMode = true;
            btnSubmit_Click(new object(), e);
        }


        /// <summary>
        /// Sets Lock on the stored row when it is not already set, then marks _Locked and refreshes
        /// the controls, which hides the Edit button in read mode. The row for this DocumentID must
        /// exist, since its Lock is read without a null check.
        /// </summary>
        protected void lnkLock_Click(object sender, EventArgs e)
        {
            //check if in database as locked, if not then lock it now!
            if (_Locked != true)
            {
                using (UnitOfWorkScope uow = new UnitOfWorkScope())
                {
                    TelnoZa anoscopy = uow.DbContext.TelnoZas
                        .Where(u => u.DocumentID == this.DocumentID).FirstOrDefault();

                    if (anoscopy.Lock != true)
                    {
                        anoscopy.Lock = true;
                        uow.SaveChanges();
                    }

                    _Locked = true;
                    updateControls();
                }
            }
        }

        /// <summary>
        /// Holds the four fields selected by the duplicate-check query in btnSubmit_Click and is
        /// bound to lstvMatchedPatients.
        /// </summary>
        private class matchedPatient
        {
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string VisibleID { get; set; }
            public int PatientID { get; set; }
        }
    }
}
