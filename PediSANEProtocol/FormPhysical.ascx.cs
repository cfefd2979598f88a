/*
 * Shows and saves the physical examination record tied to the hosting page's document. Page_Load
 * subscribes to the page's edit-mode event, so either the edit panel or the read-only panel is
 * shown. load copies the stored record into both the labels and the textboxes, and submit writes
 * the textboxes back. Saving passes through three unit-of-work scopes in a fixed order: the plain
 * fields first, then the five list-box categories converted by CategoryHandler, then the combined
 * record copied onto a freshly fetched entity and saved. The control relies on its page being a
 * _default that carries a Document.
 */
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
    /// This class handles the Physical Examination in the SANE section of the UI.
    /// </summary>
    public partial class PhysicalExamination : SOBaseUserControl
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

        protected void Page_Load(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if this control is hosted on any page type
            // other than _default.
            _default def = (_default) Page;
            def.EditModeChanged += EditModeChanged;
        }

        /// <summary>
        /// Manage event for the edit mode toggling
        /// </summary>
        // http://www.codeproject.com/KB/aspnet/ASPNET20Events.aspx
        protected void EditModeChanged(object sender, EventArgs e)
        {
            // Only panel visibility changes here; no data is reloaded or saved.
            changeViewPanels();
        }

        /// <summary>
        /// View the edit panels and read-only panels on the user interface
        /// </summary>
        private void changeViewPanels()
        {
            // The two panels are set as opposites, so exactly one of them is visible after this
            // call.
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

            // Only checked boxes contribute, in list order, each followed by ", ".
            foreach (CheckBox cb in checkBoxes)
            {
                if (cb.Checked)
                {
                    sb.Append(cb.Text + ", ");
                }
            }

            // Example: with "A" and "C" checked the builder holds "A, C, "; TrimEnd drops the
            // trailing space, giving "A, C,", and TrimEnd(',') leaves "A, C". With nothing checked
            // or an empty list the result is "".
            return sb.ToString().TrimEnd().TrimEnd(',');
        }

        /// <summary>
        /// Load the information already known regarding physical examination and display in read-only field (and in edit
        /// textboxes), if available.
        /// </summary>
        public void load()
        {
            if (Document != null)
            {
                PhysicalExam fr = null;
                using(UnitOfWorkScope uow = new UnitOfWorkScope())
                {
                    // FirstOrDefault yields null when the document has no exam yet; the controls
                    // then keep whatever values they already hold.
                    fr = uow.DbContext.PhysicalExams.Where(e => e.DocumentID == Document.DocumentID).FirstOrDefault();
                    if(fr!=null)
                    {
                        // Each assignment sets the textbox and passes the same value to
                        // HtmlEncode, so the read-only label shows an encoded copy of what the
                        // edit box holds.
                        lblHeight.Text = HttpUtility.HtmlEncode(txtHeight.Text = fr.Height);
                        lblWeight.Text = HttpUtility.HtmlEncode(txtWeight.Text = fr.Weight);
                        lblTemp.Text = HttpUtility.HtmlEncode(txtTemp.Text = fr.Temp);
                        lblHR.Text = HttpUtility.HtmlEncode(txtHR.Text = fr.HR);
                        lblRespRate.Text = HttpUtility.HtmlEncode(txtRespRate.Text = fr.RespRate);
                        lblBP.Text = HttpUtility.HtmlEncode(txtBP.Text = fr.BP);
                        lblGenAppear.Text = HttpUtility.HtmlEncode(txtGenAppear.Text = fr.GenAppear);
                        lblHEENTDesc.Text = HttpUtility.HtmlEncode(txtHEENTDesc.Text = fr.HEENTDesc);
                        lblRespCVDesc.Text = HttpUtility.HtmlEncode(txtRespCVDesc.Text = fr.RespCVDesc);
                        lblAbdomnDesc.Text = HttpUtility.HtmlEncode(txtAbdomnDesc.Text = fr.AbdomnDesc);
                        lblMusculDesc.Text = HttpUtility.HtmlEncode(txtMusculDesc.Text = fr.MusculDesc);
                        lblSkinDesc.Text = HttpUtility.HtmlEncode(txtSkinDesc.Text = fr.SkinDesc);
                        lblExamOth.Text = HttpUtility.HtmlEncode(txtExamOth.Text = fr.ExamOth);
                        lblTannerB.Text = HttpUtility.HtmlEncode(txtTannerB.Text = fr.TannerB);
                        lblTannerPH.Text = HttpUtility.HtmlEncode(txtTannerPH.Text = fr.TannerPH);
                    }
                }
                // The category fields are loaded from the record fetched above after its scope has
                // closed; LoadListBoxValues fills the list box and textbox and returns the text
                // for the label.
                if (fr != null)
                {
                    lblHEENT.Text = CategoryHandler.LoadListBoxValues(lstHEENT, txtHEENT, fr.HEENT);
                    lblRespCV.Text = CategoryHandler.LoadListBoxValues(lstRespCV, txtRespCV, fr.RespCV);
                    lblAbdoment.Text = CategoryHandler.LoadListBoxValues(lstAbdomen, txtAbdomen, fr.Abdomen);
                    lblMuscul.Text = CategoryHandler.LoadListBoxValues(lstMuscul, txtMuscul, fr.Muscul);
                    lblSkin.Text = CategoryHandler.LoadListBoxValues(lstSkin, txtSkin, fr.Skin);
                }
            }
            else
            {
              // The five category textboxes get "WNL" only when there is no document at all. A
              // document without an exam record leaves them unchanged.
              txtHEENT.Text="WNL";
              txtRespCV.Text="WNL";
              txtAbdomen.Text="WNL";
              txtMuscul.Text="WNL";
              txtSkin.Text="WNL";
            }
            // Called directly so the panel visibility matches the current mode even when the page
            // event has not fired.
            EditModeChanged(new Object(), new EventArgs());
        }

        /// <summary>
        /// Commit the information in this control to the database
        /// </summary>
        public bool submit()
        {
            // Document is dereferenced without a check, so submit expects the page to have a
            // document. An ID of zero or below skips every save but still returns true.
            int documentID = this.Document.DocumentID;
            PhysicalExam record = null;
            if (documentID > 0)
            {
                using (UnitOfWorkScope uow = new UnitOfWorkScope())
                {
                    // Fetch-or-create: a new record is bound to the document and added only when
                    // none exists, so each document keeps a single exam row.
                    record = uow.DbContext.PhysicalExams.Where(e => e.DocumentID == documentID).FirstOrDefault();
                    if (record == null)
                    {
                        record = uow.DbContext.Create<PhysicalExam>();
                        record.DocumentID = documentID;
                        uow.DbContext.Add(record);
                    }
                    record.Height = txtHeight.Text;
                    record.Weight = txtWeight.Text;
                    record.Temp = txtTemp.Text;
                    record.HR = txtHR.Text;
                    record.RespRate = txtRespRate.Text;
                    record.BP = txtBP.Text;
                    record.GenAppear = txtGenAppear.Text;
                    // The category fields receive raw textbox text here; the values computed in
                    // the next scope overwrite them in memory.
                    record.HEENT = txtHEENT.Text;
                    record.HEENTDesc = txtHEENTDesc.Text;
                    record.RespCV = txtRespCV.Text;
                    record.RespCVDesc = txtRespCVDesc.Text;
                    record.Abdomen = txtAbdomen.Text;
                    record.AbdomnDesc = txtAbdomnDesc.Text;
                    record.Muscul = txtMuscul.Text;
                    record.MusculDesc = txtMusculDesc.Text;
                    record.Skin = txtSkin.Text;
                    record.SkinDesc = txtSkinDesc.Text;
                    record.ExamOth = txtExamOth.Text;
                    record.TannerB = txtTannerB.Text;
                    record.TannerPH = txtTannerPH.Text;
                    uow.SaveChanges();
                }
                // This scope only replaces the five category values on the in-memory record with
                // what SaveListBoxValues returns; no SaveChanges call is made on it here.
                using (SecondOpinion.UnitOfWorkScope uow = new SecondOpinion.UnitOfWorkScope())
                {
                    record.HEENT = CategoryHandler.SaveListBoxValues(lstHEENT, txtHEENT, this.Controls, uow);
                    record.RespCV = CategoryHandler.SaveListBoxValues(lstRespCV, txtRespCV, this.Controls, uow);
                    record.Abdomen = CategoryHandler.SaveListBoxValues(lstAbdomen, txtAbdomen, this.Controls, uow);
                    record.Muscul = CategoryHandler.SaveListBoxValues(lstMuscul, txtMuscul, this.Controls, uow);
                    record.Skin = CategoryHandler.SaveListBoxValues(lstSkin, txtSkin, this.Controls, uow);
                }

                // This must be last, because the other database save operations wipe out the changes made in the database code
                //    changes are lost because they're made in a different context
                using (UnitOfWorkScope uow = new UnitOfWorkScope())
                {
                    // The entity is re-read in a fresh context, and SaveToDb copies the in-memory
                    // record onto it, with the key property named as a string.
                    PhysicalExam entity = uow.DbContext.PhysicalExams.Where(a => a.DocumentID == record.DocumentID).FirstOrDefault();
                    entity = (PhysicalExam)CategoryHandler.SaveToDb(entity, record, "PhysicalExamID");
                    uow.DbContext.SaveChanges();
                }
            }
            // The method never returns false; failures surface only as exceptions from the data
            // calls.
            return true;
        }
    }
}
