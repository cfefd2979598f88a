using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SecondOpinion;
using System.Web.Services;
using System.Collections.Generic;
using System.Text;
using MediaFuture.Web.FormInput;

namespace PediSANEProtocol
{
    /// <summary>
    /// This class handles the IncidentInfo section of the UI.
    /// </summary>
    public partial class InfoRegardingIncident : SOBaseUserControl
    {
        /// <summary>
        /// Whether the hosting form page is in edit mode
        /// </summary>
        private bool InEditMode
        {
            get { return base.FormBasePage.InEditMode; }
        }

        /// <summary>
        /// The document of the hosting form page
        /// </summary>
        private Document Document
        {
            get { return base.FormBasePage.Document; }
            set { base.FormBasePage.Document = value; }
        }

        /// <summary>
        /// Subscribes on every load, so the page must cast to _default; hosting this control on any
        /// other page throws InvalidCastException here.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            _default def = (_default) Page;
            def.EditModeChanged += EditModeChanged;
        }

        /// <summary>
        /// Manage event for the edit mode toggling
        /// </summary>
        // http://www.codeproject.com/KB/aspnet/ASPNET20Events.aspx
        protected void EditModeChanged(object sender, EventArgs e)
        {
            changeViewPanels();
        }

        /// <summary>
        /// View the edit panels and read-only panels on the user interface
        /// </summary>
        private void changeViewPanels()
        {
            pnlEdit.Visible = InEditMode;
            pnlRead.Visible = !InEditMode;
        }

        /// <summary>
        /// Helper method to concatenate the checked items from a check list, and adding a comma between them
        /// </summary>
        /// <param name="checkBoxes">The list of checked items</param>
        /// <returns></returns>
        private string buildLabelForCheckBoxes(List<CheckBox> checkBoxes)
        {
            StringBuilder sb = new StringBuilder();

            foreach (CheckBox cb in checkBoxes)
            {
                if (cb.Checked)
                {
                    sb.Append(cb.Text + ", ");
                }
            }

            // Each checked item adds "text, ", so the trailing space is trimmed before the comma;
            // "A, B, " becomes "A, B" and no checked boxes gives an empty string.
            return sb.ToString().TrimEnd().TrimEnd(',');
        }

        /// <summary>
        /// Load the information already known regarding incident info and display in read-only field (and in edit
        /// textboxes), if available.
        /// </summary>
        public void load()
        {
            if (Document != null)
            {
                IncidentInfo fr = null;
                using(UnitOfWorkScope uow = new UnitOfWorkScope())
                {
                    // The lookup takes only the first incident row for the document, so at most
                    // one row per document is expected.
                    fr = uow.DbContext.IncidentInfos.Where(e => e.DocumentID == Document.DocumentID).FirstOrDefault();
                    if(fr!=null)
                    {
                        // The assignment inside the call sets the edit textbox and returns the
                        // same value, which is then HTML-encoded for the read-only label, so both
                        // views show one saved value.
                        lblSrcInfo.Text = HttpUtility.HtmlEncode(txtSrcInfo.Text = fr.SrcInfo);
                        lblIntUsed.Text = HttpUtility.HtmlEncode(txtIntUsed.Text = fr.IntUsed);
                        lblIntName.Text = HttpUtility.HtmlEncode(txtIntName.Text = fr.IntName);
                        lblIntLang.Text = HttpUtility.HtmlEncode(txtIntLang.Text = fr.IntLang);
                        lblPerpName.Text = HttpUtility.HtmlEncode(txtPerpName.Text = fr.PerpName);
                        lblPerpRel.Text = HttpUtility.HtmlEncode(txtPerpRel.Text = fr.PerpRel);
                        lblPerpAge.Text = HttpUtility.HtmlEncode(txtPerpAge.Text = fr.PerpAge);
                        lblIncident.Text = HttpUtility.HtmlEncode(txtIncident.Text = fr.Incident);
                    }
                }
            }
            // Runs even when there is no document, so the edit or read-only panel is always set to
            // match the page mode.
            EditModeChanged(new Object(), new EventArgs());
        }

        /// <summary>
        /// Commit the information in this control to the database
        /// </summary>
        public bool submit()
        {
            // Document is dereferenced before any check, so submit throws when there is no
            // document; a DocumentID of zero or less saves nothing and still returns true.
            int documentID = this.Document.DocumentID;
            IncidentInfo record = null;
            if (documentID > 0)
            {
                using (UnitOfWorkScope uow = new UnitOfWorkScope())
                {
                    record = uow.DbContext.IncidentInfos.Where(e => e.DocumentID == documentID).FirstOrDefault();
                    // A new incident row is created only when the document has none, so repeated
                    // submits update the same row.
                    if (record == null)
                    {
                        record = uow.DbContext.Create<IncidentInfo>();
                        record.DocumentID = documentID;
                        uow.DbContext.Add(record);
                    }
                    record.SrcInfo = txtSrcInfo.Text;
                    record.IntUsed = txtIntUsed.Text;
                    record.IntName = txtIntName.Text;
                    record.IntLang = txtIntLang.Text;
                    record.PerpName = txtPerpName.Text;
                    record.PerpRel = txtPerpRel.Text;
                    record.PerpAge = txtPerpAge.Text;
                    record.Incident = txtIncident.Text;
                    // This section has no category lists, so a single save in one unit of work
                    // stores every field.
                    uow.SaveChanges();
                }
            }
            return true;
        }
    }
}
