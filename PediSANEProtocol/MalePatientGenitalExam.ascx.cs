using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;


namespace PediSANEProtocol
{
    /// <summary>
    /// code behind for the male patient genital exam custom ascx control
    /// </summary>
    public partial class MalePatientGenitalExam : SecondOpinion.SOBaseUserControl
    {
        //Page Load
        protected void Page_Load(object sender, EventArgs e)
        {
            ((_default)Page).EditModeChanged += new EventHandler(this.EditModeChanged);
        }

        /// <summary>
        /// Runs whenever the page raises EditModeChanged, so the visible panel always follows the
        /// page's current edit mode.
        /// </summary>
        protected void EditModeChanged(object sender, EventArgs e)
        {
            changeViewPanels();
        }

        #region User control interface

        bool InEditMode { get { return FormBasePage.InEditMode; } }

        SecondOpinion.Document Document
        {
            get { return FormBasePage.Document; }
            set { FormBasePage.Document = value; }
        }

        /// <summary>
        /// Exactly one of the two panels is shown: the edit panel in edit mode, otherwise the
        /// read-only labels.
        /// </summary>
        private void changeViewPanels()
        {
            pnlEdit.Visible = InEditMode;
            pnlRead.Visible = !InEditMode;
        }

        /// <summary>
        /// Joins the text of checked boxes only, e.g. "A" and "C" checked gives "A, C"; an empty
        /// list or none checked gives an empty string.
        /// </summary>
        private String buildLabelForCheckBoxes(List<CheckBox> checkBoxes)
        {
            StringBuilder completeString = new StringBuilder();
            
            //for each check box on the list add the check box text
            foreach (CheckBox cb in checkBoxes)
            {
                if (cb.Checked)
                {
                    completeString.Append(cb.Text + ", ");
                }
                
            }

            //trim off space and comma at the end
            return completeString.ToString().TrimEnd(' ').TrimEnd(',');
        }
        
        public void load()
        {
            // The "WNL" defaults apply only when there is no document; a document with no saved
            // row leaves every field blank.
            if (Document != null)
            {
                MaleGenitalExam record = null;

                // scope the load to there is resources availiable when needed and dispose of them when they are not needed
                using (UnitOfWorkScope scope = new UnitOfWorkScope())
                {
                    // load the database info saved
                    record = scope.DbContext.MaleGenitalExams.Where(e => e.DocumentID == this.Document.DocumentID).FirstOrDefault();

                    //make sure the file we loaded were not null
                    if (record != null)
                    {
                        //set the record values to what it should be to have the last saved
                        lblCirCum.Text = HttpUtility.HtmlEncode(txtCirCum.Text = record.CirCum);
                        // Each assignment fills the edit textbox first and then HTML-encodes the
                        // same value into the read-only label, so both views show the saved text.
                        lblUDisch.Text = HttpUtility.HtmlEncode(txtUDisch.Text = record.UDisch);
                        lblTestes.Text = HttpUtility.HtmlEncode(txtTestes.Text = record.Testes);
                        lblGPenis.Text = HttpUtility.HtmlEncode(txtGPenis.Text = record.GPenis);
                        lblGPenisDesc.Text = HttpUtility.HtmlEncode(txtGPenisDesc.Text = record.GPenisDesc);
                        lblUrethMeat.Text = HttpUtility.HtmlEncode(txtUrethMeat.Text = record.UreathMeat);
                        lblUrMeatDesc.Text = HttpUtility.HtmlEncode(txtUrMeatDesc.Text = record.UrMeatDesc);
                        lblMaleGenOth.Text = HttpUtility.HtmlEncode(txtMaleGenOth.Text = record.MaleGenOth);
                    }
                }
            }
            else
            {
                // set fields default values
                txtGPenis.Text = txtUrethMeat.Text = "WNL";
            }

            // Called directly so the panels match the edit mode after loading, even if no
            // EditModeChanged event has fired yet.
            EditModeChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Document must not be null here, since its ID is read without a check. An ID of zero or
        /// less saves nothing, yet true is still returned.
        /// </summary>
        public bool submit()
        {
            //get document id
            int documentID = Document.DocumentID;

            //get reference to database to be loaded
            MaleGenitalExam record = null;

            //if documentID is a valid number
            if (documentID > 0)
            {
                // load any previously saved data
                using (UnitOfWorkScope scope = new UnitOfWorkScope())
                {
                    // At most one row per document is used; if several exist, only the first match
                    // is updated.
                    record = scope.DbContext.MaleGenitalExams.Where(e => e.DocumentID == documentID).FirstOrDefault();

                    //create a new one, this result seems to be null when it has yet to exist
                    if (record == null)
                    {
                        // The first save for a document inserts a new row tied to its ID; later
                        // saves update that row.
                        record = scope.DbContext.Create<MaleGenitalExam>();
                        record.DocumentID = documentID;
                        scope.DbContext.Add(record);
                    }

                    // Every field is overwritten from its textbox, so a blank textbox clears the
                    // stored value.
                    record.CirCum = txtCirCum.Text;
                    record.UDisch = txtUDisch.Text;
                    record.Testes = txtTestes.Text;
                    record.GPenis = txtGPenis.Text;
                    record.GPenisDesc = txtGPenisDesc.Text;
                    record.UreathMeat = txtUrethMeat.Text;
                    record.UrMeatDesc = txtUrMeatDesc.Text;
                    record.MaleGenOth = txtMaleGenOth.Text;

                    scope.SaveChanges();
                }
            }

            return true;
        }

        #endregion

    }
}
