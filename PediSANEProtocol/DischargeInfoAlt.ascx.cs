/*
 * A user control that shows and edits one free-text discharge note for the parent page's current
 * document. Page_Load subscribes to the page's EditModeChanged event, so the edit panel or the
 * read panel is shown as the mode flips. load() reads the note into both a textbox and an
 * HTML-encoded label, sets the panels, then builds the template links for the site in use.
 * submit() writes the textbox back, creating the row the first time. The document and the edit
 * mode come from the parent FormBasePage; the template type and site live in ViewState so they
 * survive postbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Data.Entity.Migrations;

namespace PediSANEProtocol
{
    public partial class DischargeInfoAlt : SecondOpinion.SOBaseUserControl
    {
        /// <summary>
        /// Template type last passed to setRestrictions, kept in ViewState. A first read stores and
        /// returns an empty string, so callers never see null.
        /// </summary>
        private string templateType
        {
            get
            {
                if (ViewState["templateType"] == null)
                {
                    ViewState["templateType"] = "";
                }
                return (string)ViewState["templateType"];
            }
            set
            {
                ViewState["templateType"] = value;
            }
        }
        /// <summary>
        /// Site kept in ViewState. It is created on first read, so the getter never returns null;
        /// load() still treats a SiteID of 0 as having no site.
        /// </summary>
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
            set
            {
                ViewState["site"] = value;
            }
        }
        // get and set the documnet from the parent FormBase Page
        private SecondOpinion.Document Document
        {
            get
            {
                return FormBasePage.Document;
            }
            set
            {
                FormBasePage.Document = value;
            }
        }

        // get the InEditMode from the parent FormBase Page
        private bool InEditMode
        {
            get
            {
                return FormBasePage.InEditMode;
            }
        }

        #region Events

        // load the common data on the Page_Load
        protected void Page_Load(object sender, EventArgs e)
        {
            // initialize the EditModeChanged event and subscribe to event handler
            ((_default)this.Page).EditModeChanged += EditModeChanged;
        }

        // method to change the view panels
        protected void EditModeChanged(object sender, EventArgs e)
        {
            changeViewPanels();
        }

        #endregion
        #region Methods
        // method to change the enable/disable the view panels
        private void changeViewPanels()
        {
            // Exactly one of the two panels is visible: the edit panel in edit mode, the read
            // panel otherwise.
            pnlEdit.Visible = InEditMode;
            pnlRead.Visible = !InEditMode;
        }

        // method to get the label for the check boxes
        private string buildLabelForCheckBoxes(List<CheckBox> checkBoxes)
        {
            StringBuilder buffer = new StringBuilder();
            foreach (CheckBox checkBox in checkBoxes)
            {
                if (checkBox.Checked)
                {
                    buffer.Append(checkBox.Text + ", ");
                }
            }

            // Joins the captions of the checked boxes with ", ". For example, "A, B, " becomes "A,
            // B," after trimming spaces, then "A, B" after trimming commas. If no box is checked,
            // the result is an empty string.
            return buffer.ToString().TrimEnd(' ').TrimEnd(',');
        }

        // method for loading the data
        public void load()
        {
            // get the document to be populated
            if (Document != null)
            {
                DischargeInfoAlternative discInfoAlt = null;
                // The unit of work is disposed as soon as the row has been read. The controls keep
                // only copied string values.
                using (UnitOfWorkScope unitOfWork = new UnitOfWorkScope())
                {
                    // Takes the first row for the document. If there is none, both controls keep
                    // whatever text they already had.
                    discInfoAlt = unitOfWork.DbContext.DischargeInfoAlternatives.Where(e => e.DocumentID == Document.DocumentID).FirstOrDefault();
                    if (discInfoAlt != null)
                    {
                        txtDiscInfoAltBody.Text = discInfoAlt.DiscInfo;
                        // The label renders its text as markup, so the note is HTML-encoded there.
                        // The textbox gets the raw text, so edits round-trip unchanged.
                        lblDiscInfoAlt.Text = HttpUtility.HtmlEncode(discInfoAlt.DiscInfo);
                    }
                }
            }
            // change the view panels
            EditModeChanged(new object(), new EventArgs());

            // When the stored site has SiteID 0, the page's selected site id is used for the
            // template links instead.
            int siteId = site.SiteID;
            if (siteId == 0)
            {
                siteId = ((_default)Page).selectedSiteId;
            }
            // Discharge notes are linked to the "PediSANEGeneralExam" template list, with no
            // specialty and with "my templates" shown.
            setRestrictions(siteId, "PediSANEGeneralExam", "");
        }

        // method to save the values to the database
        public bool submit()
        {
            DischargeInfoAlternative discInfoAlt = null;

            // submit expects the parent page to have a document. Only a positive id leads to a
            // save.
            int documentID = Document.DocumentID;

            // save Information
            if (documentID > 0)
            {
                using (UnitOfWorkScope unitOfWork = new UnitOfWorkScope())
                {
                    discInfoAlt = unitOfWork.DbContext.DischargeInfoAlternatives.Where(e => e.DocumentID == documentID).FirstOrDefault();

                    // This is an upsert: if no row exists for the document, one is created and
                    // added, so each save after the first updates the same row.
                    if (discInfoAlt == null)
                    {
                        discInfoAlt = unitOfWork.DbContext.Create<DischargeInfoAlternative>();
                        discInfoAlt.DocumentID = documentID;
                        unitOfWork.DbContext.Add(discInfoAlt);
                    }
                    discInfoAlt.DiscInfo = txtDiscInfoAltBody.Text;
                    // A single SaveChanges persists either the insert or the update.
                    unitOfWork.SaveChanges();
                }
            }
            // Reports success even when the id was not positive and nothing was written.
            return true;
        }

        /// <summary>
        /// Builds the href of the save-template link and the select-from-templates link.
        /// </summary>
        public void setRestrictions(int siteId, string templateType, string specialtyID, bool showMyTemplates = true)
        {
            string myTemplates = "1";
            // Passing showMyTemplates = false sends "0" to the template page and hides the save
            // link with an inline display:none.
            if (!showMyTemplates)
            {
                myTemplates = "0";
                hrefDiscInfoAltSaveTemplate.Style.Add("display", "none");
            }

            this.templateType = templateType;
            // set client site vars
            hrefDiscInfoAltSaveTemplate.Attributes.Add(
                "href", ResolveUrl("~/template.aspx?parentId=1&data=1")
            );
            // "Referral" links leave out specialtyID. For example, siteId 5 with
            // "PediSANEGeneralExam" and an empty specialty gives
            // "~/DynamicSelectFromTemplates.aspx?siteID=5&templateType=PediSANEGeneralExam&specialtyID=&showMyTemplates=1".
            if (templateType == "Referral")
            {
                hrefDiscInfoAltSelectFromTemplates.Attributes.Add(
                    "href",
                    ResolveUrl("~/DynamicSelectFromTemplates.aspx" + "?siteID=" + siteId + "&templateType=" + templateType + "&showMyTemplates=" + myTemplates)
                );
            }
            else
            {
                hrefDiscInfoAltSelectFromTemplates.Attributes.Add(
                    "href",
                    ResolveUrl("~/DynamicSelectFromTemplates.aspx" + "?siteID=" + siteId + "&templateType=" + templateType + "&specialtyID=" + specialtyID + "&showMyTemplates=" + myTemplates)
                );
            }
        }
        
        #endregion
    }
}
