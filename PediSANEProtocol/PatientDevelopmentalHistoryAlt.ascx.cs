/*
 * A user control that shows and edits the developmental-history record for the parent page's
 * current document. load() fills textboxes, a checkbox and HTML-encoded read-only labels from that
 * record and then sets the panels for the current mode. submit() copies the edit controls back,
 * creating the record if the document has none. Panel switching follows the page's EditModeChanged
 * event, which Page_Load subscribes to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PediSANEProtocol
{
    public partial class PatientDevelopmentalHistory : SecondOpinion.SOBaseUserControl
    {
        #region Properties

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
        #endregion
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
            // Exactly one of the two panels is visible at a time, depending on the page's edit
            // mode.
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

            // For example, checked boxes "X" and "Y" build "X, Y, ", which trims to "X, Y". With
            // none checked, the result is an empty string.
            return buffer.ToString().TrimEnd(' ').TrimEnd(',');
        }

        // method for loading the data
        public void load()
        {
            // The unit of work is opened before the document check, so it is created and disposed
            // even when there is no document.
            using (UnitOfWorkScope unitOfWork = new UnitOfWorkScope())
            {
                // get the document to be populated
                if (Document != null)
                {
                    // Takes the first history row for the document. If there is none, the controls
                    // are left unchanged.
                    DevelopmentalHistory developmentalHistory = unitOfWork.DbContext.DevelopmentalHistories.Where(e => e.DocumentID == Document.DocumentID).FirstOrDefault();
                    if (developmentalHistory != null)
                    {
                        // Each text field goes raw into its textbox and HTML-encoded into its
                        // label, because a label renders its text as markup.
                        txtDOthDesc.Text = developmentalHistory.DOthDesc;
                        lblDOthDesc.Text = HttpUtility.HtmlEncode(developmentalHistory.DOthDesc);
                        txtAttndSch.Text = developmentalHistory.AttndSch;
                        lblAttndSch.Text = HttpUtility.HtmlEncode(developmentalHistory.AttndSch);
                        txtGrade.Text = developmentalHistory.Grade;
                        lblGrade.Text = HttpUtility.HtmlEncode(developmentalHistory.Grade);
                        txtAttndSpSch.Text = developmentalHistory.AttndSpSch;
                        lblAttndSpSch.Text = HttpUtility.HtmlEncode(developmentalHistory.AttndSpSch);
                        txtSchPerform.Text = developmentalHistory.SchPerform;
                        lblSchPerform.Text = HttpUtility.HtmlEncode(developmentalHistory.SchPerform);
                        // The four values are encoded one by one, while the "<br />" separators
                        // stay as real markup. For example, a CDBreast value of "a<b" shows as
                        // "Breast: a&lt;b" on its own line.
                        lblBodyParts.Text = "Breast: " + HttpUtility.HtmlEncode(developmentalHistory.CDBreast) + "<br />" +
                            "Penis: " + HttpUtility.HtmlEncode(developmentalHistory.CDPenis) + "<br />" +
                            "Vagina: " + HttpUtility.HtmlEncode(developmentalHistory.CDVagina) + "<br />" +
                            "Rectum: " + HttpUtility.HtmlEncode(developmentalHistory.CDRectum);
                         txtCDBreast.Text = developmentalHistory.CDBreast;
                        txtCDPenis.Text = developmentalHistory.CDPenis;
                        txtCDRectum.Text = developmentalHistory.CDRectum;
                        txtCDVagina.Text = developmentalHistory.CDVagina;
                        txtDevAddInfo.Text = developmentalHistory.DevAddInfo;
                        lblDevAddInfo.Text = HttpUtility.HtmlEncode(developmentalHistory.DevAddInfo);
                        // When the flag is true, the label shows a fixed phrase; when it is false,
                        // the label is empty.
                        lblDevAppr.Text = developmentalHistory.DevAppr ? "Appropriate to chronological age" : "";
                        chkDevAppr.Checked = developmentalHistory.DevAppr;
                        
                    }
                }
            }
            // change the view panels
            EditModeChanged(new object(), new EventArgs());
        }

        // method to save the values to the database
        public bool submit()
        {
            UnitOfWorkScope unitOfWork;
            DevelopmentalHistory developmentalHistory = null;

            // submit expects the parent page to have a document. Nothing is saved for an id that
            // is zero or negative.
            int documentID = Document.DocumentID;

            if (documentID > 0)
                {
                    using (unitOfWork = new UnitOfWorkScope())
                {
                    developmentalHistory = unitOfWork.DbContext.DevelopmentalHistories.Where(e => e.DocumentID == documentID).FirstOrDefault();

                    // If the document has no history row yet, a new one is created, tagged with
                    // the document id and added, so later saves update that row.
                    if (developmentalHistory == null)
                    {
                        developmentalHistory = unitOfWork.DbContext.Create<DevelopmentalHistory>();
                        developmentalHistory.DocumentID = documentID;
                        unitOfWork.DbContext.Add(developmentalHistory);
                    }
                    developmentalHistory.DOthDesc = txtDOthDesc.Text;
                    developmentalHistory.AttndSch = txtAttndSch.Text;
                    developmentalHistory.Grade = txtGrade.Text;
                    developmentalHistory.AttndSpSch = txtAttndSpSch.Text;
                    developmentalHistory.SchPerform = txtSchPerform.Text;
                    developmentalHistory.CDBreast = txtCDBreast.Text;
                    developmentalHistory.CDPenis = txtCDPenis.Text;
                    developmentalHistory.CDRectum = txtCDRectum.Text;
                    developmentalHistory.CDVagina = txtCDVagina.Text;
                    developmentalHistory.DevAddInfo = txtDevAddInfo.Text;
                    // The checkbox state is stored directly as the boolean field.
                    developmentalHistory.DevAppr = chkDevAppr.Checked;
                    unitOfWork.SaveChanges();
                }

                }
            
            // Returns true whether or not a save took place.
            return true;
        }
        #endregion
    }
}
