/*
 * A user control for the AnoRectalExam record of the page's current document. It holds five
 * values, each paired with a description field, shown as HTML-encoded labels in read mode or as
 * text boxes in edit mode. Page_Load subscribes to the host page's EditModeChanged so the panels
 * swap with the mode. load fills both views from the stored row, and submit copies all ten text
 * boxes back, inserting the row on the first save.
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
    public partial class PatientAnoRectalExam : SecondOpinion.SOBaseUserControl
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
            // The cast throws InvalidCastException unless the host page is a _default.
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
        /// Joins the Text of each checked box as "X, " pieces, then trims trailing spaces and after
        /// that trailing commas. Checked X and Z give "X, Z", and no checked boxes give an empty
        /// string.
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
                AnoRectalExam anoRectalExam = null;
                using (UnitOfWorkScope scope = new UnitOfWorkScope())
                {
                    //If we are editing, this will be where the Data is
                    anoRectalExam = scope.DbContext.AnoRectalExams
                        .Where(e => e.DocumentID == Document.DocumentID)
                        .FirstOrDefault();

                    if (anoRectalExam != null)
                    {                        
                        // Each line sets the text box to the raw stored value and the label to its
                        // HTML-encoded form in one expression, so the read and edit views show the
                        // same data.
                        lblButtocks.Text = HttpUtility.HtmlEncode(txtButtocks.Text = anoRectalExam.Buttocks);
                        lblButtDesc.Text = HttpUtility.HtmlEncode(txtButtDesc.Text = anoRectalExam.ButtDesc);
                        lblAnus.Text = HttpUtility.HtmlEncode(txtAnus.Text = anoRectalExam.Anus);
                        lblAnusDesc.Text = HttpUtility.HtmlEncode(txtAnusDesc.Text = anoRectalExam.AnusDesc);
                        lblPSkin.Text = HttpUtility.HtmlEncode(txtPSkin.Text = anoRectalExam.PSkin);
                        lblPSkinDesc.Text = HttpUtility.HtmlEncode(txtPSkinDesc.Text = anoRectalExam.PSkinDesc);
                        lblAVerge.Text = HttpUtility.HtmlEncode(txtAVerge.Text = anoRectalExam.AVerge);
                        lblAVergeDesc.Text = HttpUtility.HtmlEncode(txtAVergeDesc.Text = anoRectalExam.AVergeDesc);
                        lblAnalDi.Text = HttpUtility.HtmlEncode(txtAnalDi.Text = anoRectalExam.AnalDi);
                        lblAnalDiDesc.Text = HttpUtility.HtmlEncode(txtAnalDiDesc.Text = anoRectalExam.AnalDiDesc);
                    }
                }
            }
            else
            {
                // Only a missing Document triggers these WNL presets for the five main fields. A
                // document that has no saved row leaves the boxes as they were.
                txtButtocks.Text = "WNL";
                txtAnus.Text = "WNL";
                txtPSkin.Text = "WNL";
                txtAVerge.Text = "WNL";
                txtAnalDi.Text = "WNL";
            }            
            // Invoked directly so panel visibility matches the mode even when the page raises no
            // event on this request.
            this.EditModeChanged(new Object(), new System.EventArgs());
        }
        public bool submit()
        {
            // Requires a non-null Document. Rows are written only for a positive ID, and the
            // method returns true whether or not anything was saved.
            int documentID = Document.DocumentID;
            AnoRectalExam currentAnoRectalExam = null;
            if (documentID > 0)
             {
                using (UnitOfWorkScope scope = new UnitOfWorkScope())
                {

                    currentAnoRectalExam = scope.DbContext.AnoRectalExams
                        .Where(e => e.DocumentID == documentID)
                        .FirstOrDefault();

                    // When no row exists yet, one is created, bound to this document and added, so
                    // the single SaveChanges below inserts it. An existing row is updated in
                    // place.
                    if (currentAnoRectalExam == null)
                    {
                        currentAnoRectalExam = scope.DbContext.Create<AnoRectalExam>();
                        currentAnoRectalExam.DocumentID = documentID;
                        scope.DbContext.Add<AnoRectalExam>(currentAnoRectalExam);
                    }

                    currentAnoRectalExam.Buttocks = txtButtocks.Text;
                    currentAnoRectalExam.ButtDesc = txtButtDesc.Text;
                    currentAnoRectalExam.Anus = txtAnus.Text;
                    currentAnoRectalExam.AnusDesc = txtAnusDesc.Text;
                    currentAnoRectalExam.PSkin = txtPSkin.Text;
                    currentAnoRectalExam.PSkinDesc = txtPSkinDesc.Text;
                    currentAnoRectalExam.AVerge = txtAVerge.Text;
                    currentAnoRectalExam.AVergeDesc = txtAVergeDesc.Text;
                    currentAnoRectalExam.AnalDi = txtAnalDi.Text;
                    currentAnoRectalExam.AnalDiDesc = txtAnalDiDesc.Text;

                    scope.SaveChanges();
                }
             }            

            return true;
        }
    }
}
