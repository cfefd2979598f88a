/*
 * Shows and edits one plan-of-care text for the current document, switching between a read panel
 * and an edit panel as the host page's edit mode changes. load reads the document's
 * PlanOfCareAlternatives row into both a textbox and an HTML-encoded label, then syncs the panels
 * and builds the template links. submit finds or creates that row and saves the textbox text into
 * it. The template type and site survive postbacks in ViewState. The host page must be a _default,
 * because Page_Load and load cast to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SecondOpinion;

namespace PediSANEProtocol
{
    public partial class PlanOfCareAlt : SOBaseUserControl
    {
        /// <summary>
        /// A new control is built on every request, so the handler is attached again on each load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ((_default)this.Page).EditModeChanged += new EventHandler(EditModeChanged);
        }

        protected void EditModeChanged(object sender, EventArgs e)
        {
            changeViewPanels();
        }

        #region Change the view Panels
        private bool InEditMode
        {
            get
            {
                return base.FormBasePage.InEditMode;
            }
        }

        /// <summary>
        /// Exactly one of the two panels is visible at a time.
        /// </summary>
        private void changeViewPanels()
        {
            pnlEdit.Visible = InEditMode;
            pnlRead.Visible = !InEditMode;
        }
        #endregion


        private Document Document
        {
            get
            {
                return base.FormBasePage.Document;
            }
            set
            {
                base.FormBasePage.Document = value;
            }
        }


        /// <summary>
        /// Joins the texts of checked boxes with ", " and trims the trailing separator. For
        /// example, A checked, B unchecked and C checked give "A, C"; no checked boxes give an
        /// empty string.
        /// </summary>
        private string buildLabelForCheckBoxes(List<CheckBox> checkBoxes)
        {
            StringBuilder sbLabelToAdd = new StringBuilder();
            foreach (CheckBox cb in checkBoxes)
            {
                if (cb.Checked)
                {
                    sbLabelToAdd.Append(cb.Text + ", ");
                }
            }
            return sbLabelToAdd.ToString().TrimEnd(' ').TrimEnd(',');
        }

        public void load()
        {

            if (this.Document != null)
            {
                PlanOfCareAlternative planOfCareAlt = null;

                using (var unitOfWork = new UnitOfWorkScope())
                {

                    // Only the first matching row is used; if none exists, the controls keep their
                    // current text.
                    planOfCareAlt = unitOfWork.DbContext.PlanOfCareAlternatives
                        .Where(p => p.DocumentID == Document.DocumentID)
                        .FirstOrDefault();
        
                    if (planOfCareAlt != null)
                    {
                        this.txtPlanOfCareAltBody.Text = planOfCareAlt.PlanOfCare;
                        // The label renders as HTML, so the text is encoded there, while the
                        // textbox receives it raw.
                        this.lblPlanOfCareAlt.Text = HttpUtility.HtmlEncode(planOfCareAlt.PlanOfCare);
                    }
                }
            }

            // Called directly so the panels match the current mode on first display, without
            // waiting for the page to raise the event.
            EditModeChanged(new object(), new EventArgs());

            int currentSiteId = site.SiteID;
            _default currentPage = (_default)this.Page;
            // When the site stored in ViewState has ID 0, the page's selectedSiteId is used
            // instead.
            if (currentSiteId == 0)
                currentSiteId = currentPage.selectedSiteId;

            setRestrictions(currentSiteId, "PediSANEGeneralExam", ""); 
        }

        public bool submit()
        {
           
            // Document must be non-null here, because it is dereferenced without a check.
            int documentID = this.Document.DocumentID;

            PlanOfCareAlternative newPlanOfCareAlt = null;

            // Non-positive IDs skip saving entirely, yet the method still reports success.
            if (documentID > 0)
            {
                using (UnitOfWorkScope unitOfWork = new UnitOfWorkScope())
                {

                    newPlanOfCareAlt = unitOfWork.DbContext.PlanOfCareAlternatives
                        .Where(p => p.DocumentID == documentID)
                        .FirstOrDefault();

                    // First save for this document: a row is created, linked and queued for
                    // insert.
                    if (newPlanOfCareAlt == null)
                    {
                        newPlanOfCareAlt = unitOfWork.DbContext.Create<PlanOfCareAlternative>();
                        newPlanOfCareAlt.DocumentID = documentID;
                        unitOfWork.DbContext.Add<PlanOfCareAlternative>(newPlanOfCareAlt);
                    }

                    newPlanOfCareAlt.PlanOfCare = this.txtPlanOfCareAltBody.Text;

                    unitOfWork.SaveChanges();
                }
            }

            return true;
        }

        #region TemplateLinking
        /// <summary>
        /// Sets the href targets of the template links. For example, siteId 3, templateType
        /// PediSANEGeneralExam and an empty specialtyID give
        /// ~/DynamicSelectFromTemplates.aspx?siteID=3&amp;templateType=PediSANEGeneralExam&amp;specialtyID=&amp;showMyTemplates=1.
        /// Passing showMyTemplates as false hides the save link and passes 0. A Referral template
        /// type omits specialtyID.
        /// </summary>
        public void setRestrictions(int siteId, string templateType, string specialtyID, bool showMyTemplates = true)
        {

            string showMyTemplatesValue = "1";
            if (!showMyTemplates)
            {
                showMyTemplatesValue = "0";
                hrefPlanOfCareAltSaveTemplate.Style.Add("display", "none");
            }

            this.templateType = templateType;

            hrefPlanOfCareAltSaveTemplate.Attributes.Add("href", ResolveUrl("~/template.aspx?parentId=1&data=1"));

            if (templateType == "Referral")
            {
                hrefPlanOfCareAltSelectFromTemplates.Attributes.Add("href", ResolveUrl("~/DynamicSelectFromTemplates.aspx?siteID=" + siteId + "&templateType=" + templateType + "&showMyTemplates=" + showMyTemplatesValue));
            }
            else
            {
                hrefPlanOfCareAltSelectFromTemplates.Attributes.Add("href", ResolveUrl("~/DynamicSelectFromTemplates.aspx?siteID=" + siteId + "&templateType=" + templateType + "&specialtyID=" + specialtyID + "&showMyTemplates=" + showMyTemplatesValue));
            }
        }

        /// <summary>
        /// Initialises lazily to an empty string, so reads return null only if null was stored.
        /// </summary>
        private string templateType
        {
            get
            {
                if (ViewState["templateType"] == null)
                {
                    ViewState["templateType"] = ("");
                }
                return (string)ViewState["templateType"];
            }
            set
            {
                ViewState["templateType"] = (value);
            }
        }

        /// <summary>
        /// Lazily stores a new Site in ViewState. Whatever is stored here must be serializable for
        /// ViewState to persist it.
        /// </summary>
        private Site site
        {
            get
            {
                if (ViewState["site"] == null)
                {
                    ViewState["site"] = (new Site());
                }
                return (Site)ViewState["site"];
            }
            set
            {
                ViewState["site"] = (value);
            }
        }
        #endregion
    }
}
