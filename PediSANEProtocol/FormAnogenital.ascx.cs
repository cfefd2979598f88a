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
    /// This class handles the Anogenital Examination in the SANE section of the UI.
    /// </summary>
    public partial class AnogenitalExamination : SOBaseUserControl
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
        /// Load the information already known regarding anogenital examination and display in read-only field (and in edit
        /// textboxes), if available.
        /// </summary>
        public void load()
        {
            if (Document != null)
            {
                AnogenitalExam fr = null;
                using(UnitOfWorkScope uow = new UnitOfWorkScope())
                {
                    // The lookup takes only the first exam row for the document, so at most one
                    // row per document is expected.
                    fr = uow.DbContext.AnogenitalExams.Where(e => e.DocumentID == Document.DocumentID).FirstOrDefault();
                    if(fr!=null)
                    {
                        // The assignment inside the call sets the edit textbox and returns the
                        // same value, which is then HTML-encoded for the read-only label, so both
                        // views show one saved value.
                        lblPresDExam.Text = HttpUtility.HtmlEncode(txtPresDExam.Text = fr.PresDExam);
                        lblEPositDesc.Text = HttpUtility.HtmlEncode(txtEpositDesc.Text = fr.EPositDesc);
                        lblEMethDesc.Text = HttpUtility.HtmlEncode(txtEMethDesc.Text = fr.EMethDesc);
                        lblEEquipDesc.Text = HttpUtility.HtmlEncode(txtEEquipDesc.Text = fr.EEquipDesc);
                    }
                }
                // The category lists are filled after the first unit of work is disposed, so
                // CategoryHandler runs outside that context.
                if (fr != null)
                {
                    lblEPosition.Text = CategoryHandler.LoadListBoxValues(lstEPosition, txtEPosition, fr.EPosition);
                    lblEMethod.Text = CategoryHandler.LoadListBoxValues(lstEMethod, txtEMethod, fr.EMethod);
                    lblEEquip.Text = CategoryHandler.LoadListBoxValues(lstEEquip, txtEEquip, fr.EEquip);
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
            AnogenitalExam record = null;
            if (documentID > 0)
            {
                using (UnitOfWorkScope uow = new UnitOfWorkScope())
                {
                    record = uow.DbContext.AnogenitalExams.Where(e => e.DocumentID == documentID).FirstOrDefault();
                    if (record == null)
                    {
                        // A new exam row is created only when the document has none, so repeated
                        // submits update the same row.
                        record = uow.DbContext.Create<AnogenitalExam>();
                        record.DocumentID = documentID;
                        uow.DbContext.Add(record);
                    }
                    record.PresDExam = txtPresDExam.Text;
                    record.EPositDesc = txtEpositDesc.Text;
                    record.EMethDesc = txtEMethDesc.Text;
                    record.EEquipDesc = txtEEquipDesc.Text;
                    uow.SaveChanges();
                }
                using (SecondOpinion.UnitOfWorkScope uow = new SecondOpinion.UnitOfWorkScope())
                {
                    // The category values are set on the entity loaded in the first, already
                    // disposed scope, so they reach the database only through the copy made in the
                    // final scope.
                    record.EPosition = CategoryHandler.SaveListBoxValues(lstEPosition, txtEPosition, this.Controls, uow);
                    record.EMethod = CategoryHandler.SaveListBoxValues(lstEMethod, txtEMethod, this.Controls, uow);
                    record.EEquip = CategoryHandler.SaveListBoxValues(lstEEquip, txtEEquip, this.Controls, uow);
                }

                // This must be last, because the other database save operations wipe out the changes made in the database code
                //    changes are lost because they're made in a different context
                using (UnitOfWorkScope uow = new UnitOfWorkScope())
                {
                    // The row is reloaded by DocumentID because the first save has stored it;
                    // record is detached at this point.
                    AnogenitalExam entity = uow.DbContext.AnogenitalExams.Where(a => a.DocumentID == record.DocumentID).FirstOrDefault();
                    // The key name is passed so that the copy from record keeps the loaded
                    // entity's own AnogenitalExamID.
                    entity = (AnogenitalExam)CategoryHandler.SaveToDb(entity, record, "AnogenitalExamID");
                    uow.DbContext.SaveChanges();
                }
            }
            return true;
        }
    }
}
