/*
 * A user control that shows one free-text genital exam assessment for the page's current document.
 * In read mode the text appears as an HTML-encoded label, and in edit mode as a text box.
 * Page_Load hooks the host page's EditModeChanged event so the two panels swap with the mode. The
 * host calls load to read the stored text and wire the template links through setRestrictions, and
 * calls submit to write the text back. Template type and site persist across postbacks in
 * ViewState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

namespace PediSANEProtocol
{
    public partial class GenitalExamAssess : SecondOpinion.SOBaseUserControl
    {
        private bool InEditMode
        {
            get { return base.FormBasePage.InEditMode; }
        }
        private SecondOpinion.Document Document
        {
            get { return base.FormBasePage.Document; }
            set { base.FormBasePage.Document = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {            
            _default bp = (_default)Page;
            bp.EditModeChanged += this.EditModeChanged;
        }
        protected void EditModeChanged(Object sender, EventArgs e)
        {
            changeViewPanels();
        }
        private void changeViewPanels()
        {
            pnlEdit.Visible = InEditMode;
            pnlRead.Visible = !InEditMode;
        }
        /// <summary>
        /// Appends each checked box's Text followed by ", ", then trims trailing spaces and after
        /// that trailing commas. With A and C checked out of A, B, C, the buffer "A, C, " becomes
        /// "A, C". With nothing checked, the result is empty.
        /// </summary>
        private string buildLabelForCheckBoxes(List<CheckBox> checkBoxes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (CheckBox box in checkBoxes)
            {
                if (box.Checked)
                {
                    sb.Append(box.Text + ", ");
                }
            }
            string sbStr = sb.ToString();
            sbStr = sbStr.TrimEnd(' ');
            return sbStr.TrimEnd(',');
        }
        public void load()
        {
            if (Document != null)
            {
                GenitalExamAssessment assessment = null;
                using (UnitOfWorkScope scope = new UnitOfWorkScope())
                {
                    //If we are editing, this will be where the Data is
                    assessment = scope.DbContext.GenitalExamAssessments
                        .Where(e => e.DocumentID == Document.DocumentID)
                        .FirstOrDefault();

                    if (assessment != null)
                    {
                        // One expression fills the text box with the raw value and the label with
                        // its HTML-encoded form. If no row is found, both keep whatever they held.
                        lblGenExAssess.Text = HttpUtility.HtmlEncode(txtGenExamAssessBody.Text = assessment.GenExAsses);
                    }
                }
            }

            // Called directly so the panels match the current mode even when the page raises no
            // EditModeChanged on this request.
            EditModeChanged(new Object(), new System.EventArgs());
            int siteId = site.SiteID;
            // When the site kept in ViewState has ID 0, the page's selectedSiteId is used for the
            // template links instead.
            if (siteId == 0)
                siteId = ((_default)Page).selectedSiteId;

            setRestrictions(siteId, "PediSANEGeneralExam", "", true);            
        }
        public bool submit()
        {
            int documentID = Document.DocumentID;
            GenitalExamAssessment currentAssessment = null;
            if (documentID > 0)
            {
                using (UnitOfWorkScope scope = new UnitOfWorkScope())
                {

                    currentAssessment = scope.DbContext.GenitalExamAssessments
                        .Where(e => e.DocumentID == documentID)
                        .FirstOrDefault();

                    // On the first save a new row is created, tied to the document and added
                    // before the text is copied in, so one SaveChanges covers both insert and
                    // update. Nothing is written unless the ID is positive, and the method returns
                    // true either way.
                    if (currentAssessment == null)
                    {
                        currentAssessment = scope.DbContext.Create<GenitalExamAssessment>();
                        currentAssessment.DocumentID = documentID;
                        scope.DbContext.Add<GenitalExamAssessment>(currentAssessment);
                    }
                    currentAssessment.GenExAsses = txtGenExamAssessBody.Text;

                    scope.SaveChanges();
                }
            }

            return true;
        }
        /// <summary>
        /// With showMyTemplates false, the save link is hidden and the flag is passed as 0;
        /// otherwise it is 1. A Referral template type leaves specialtyID out of the query. For
        /// site 5, load's call yields siteID=5, templateType=PediSANEGeneralExam, an empty
        /// specialtyID and showMyTemplates=1.
        /// </summary>
        public void setRestrictions(int siteId, string templateType, string specialtyID, bool showMyTemplates = true)
        {
            string showMyTemplatesStr = "1";
            if (!showMyTemplates)
            {
                showMyTemplatesStr = "0";
                hrefGenExamAssessSaveTemplate.Style.Add("display", "none");
            }
            this.templateType = templateType;
            hrefGenExamAssessSaveTemplate.Attributes.Add("href", ResolveUrl("~/template.aspx?parentId=1&data=1"));
            if (templateType == "Referral")
                hrefGenExamAssessSelectFromTemplates.Attributes.Add("href", ResolveUrl("~/DynamicSelectFromTemplates.aspx?siteID=" + siteId.ToString() + "&templateType=" +
                    templateType + "&showMyTemplates=" + showMyTemplatesStr));
            else
                hrefGenExamAssessSelectFromTemplates.Attributes.Add("href", ResolveUrl("~/DynamicSelectFromTemplates.aspx?siteID=" + siteId.ToString() + "&templateType=" +
                    templateType + "&specialtyID=" + specialtyID + "&showMyTemplates=" + showMyTemplatesStr));
        }
        private string templateType
        {
            get
            {
                // The first read stores an empty string, so the getter never returns null, and the
                // value is kept across postbacks.
                if (ViewState["templateType"] == null)
                {
                    ViewState["templateType"] = "";
                }
                return (string)ViewState["templateType"];
            }
            set { ViewState["templateType"] = value; }
        }
        private SecondOpinion.Site site
        {
            get
            {
                if (ViewState["site"] == null)
                {
                    ViewState["site"] = new SecondOpinion.Site();
                }
                return (SecondOpinion.Site)ViewState["site"];
            }
            set { ViewState["site"] = value; }
        }
    }
}
