using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using SecondOpinion;

namespace PediSANEProtocol
{
    /// <summary>
    /// This class represents the Social History panel that is used to represent 
    /// the history of the patient (Latin: anamnesis).
    /// </summary>
    public partial class PatientSocialHistory : SOBaseUserControl
    {
        #region properties
        /// <summary>
        /// Return false if we are viewing the child panel
        /// </summary>
        private bool InEditMode
        {
            // Reads the page-level flag on every access, so panel visibility always follows the
            // page's current mode rather than a cached copy.
            get { return FormBasePage.InEditMode; }
        }
        /// <summary>
        /// Reference to the current Document
        /// </summary>
        private SecondOpinion.Document Document
        {
            // Shared with the hosting page; when it is null, load shows nothing and leaves every
            // control as it was.
            get { return FormBasePage.Document; }
            set { FormBasePage.Document = value; }
        }
        #endregion

        #region page events

        /// <summary>
        /// Set up edit mode changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            ((_default)Page).EditModeChanged += new EventHandler(EditModeChanged);
        }

        /// <summary>
        /// Edit mode changed event handler - change view panels    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void EditModeChanged(object sender, EventArgs e)
        {
            //Call your changeViewPanels() method in this event handler, 
            //that way,  whenever the user clicks the Edit button or the Cancel button, 
            //the panels will switch!
            changeViewPanels();
        }

        #endregion

        #region methods and functions

        /// <summary>
        /// Switch the views from the editor with the entity loaded
        /// to the displaying the entity with its values.
        /// </summary>
        private void changeViewPanels()
        {
            // Exactly one of the two panels is visible at a time: the edit panel while editing,
            // the read panel otherwise.
            pnlEdit.Visible = InEditMode;
            pnlRead.Visible = !InEditMode;
        }

        /// <summary>
        /// Build a concatinate string for the check boxes, "," between options
        /// </summary>
        /// <param name="checkBoxes"></param>
        /// <returns></returns>
        private string buildLabelForCheckBoxes(List<CheckBox> checkBoxes)
        {
            // Returns an empty string when no box is checked. Example: checked "A" and "B" give
            // "A, B" once the trailing ", " is trimmed.
            StringBuilder sb = new StringBuilder();
            foreach (CheckBox curr in checkBoxes)
            {
                if (curr.Checked)
                {
                    sb.Append(curr.Text + ", ");
                }
            }
            // Trims spaces and then commas from the end, so a checkbox text that itself ends in a
            // comma or space loses that character too.
            return (sb.ToString().TrimEnd(' ').TrimEnd(','));
        }

        /// <summary>
        /// Called from _default.aspx.cs, we are subscribed to the patient object 
        /// for every new document 
        /// </summary>
        public void load()
        {
            // Each load opens its own unit of work, so the values shown come from a fresh query
            // and not from an earlier submit's context.
            using (var uow = new UnitOfWorkScope())
            {
                if (null != Document)
                {
                    // Takes the first record for the document. If several rows share a DocumentID,
                    // the rest are ignored here and in submit.
                    SocialHistory entity = uow.DbContext.SocialHistories.Where
                    (
                        s => s.DocumentID == Document.DocumentID
                    ).FirstOrDefault();

                    // if we have loaded the entity, i.e. found it in the database, we will show the values of the record 
                    if (entity != null)
                    {
                        // Each value goes to both the edit text box and the read label, so
                        // switching modes later shows the same data without reloading.
                        lblRespAddr.Text = HttpUtility.HtmlEncode(txtRespAddr.Text = entity.RespAddr);

                        // Rows 1 to 5 each hold three fields (N, A, R) and follow the same
                        // pattern; a new row needs the matching property, label, text box and
                        // submit line.
                        lblHome1N1.Text = HttpUtility.HtmlEncode(txtHome1N1.Text = entity.Home1N1);
                        lblHome1A1.Text = HttpUtility.HtmlEncode(txtHome1A1.Text = entity.Home1A1);
                        lblHome1R1.Text = HttpUtility.HtmlEncode(txtHome1R1.Text = entity.Home1R1);
                        
                        lblHome1N2.Text = HttpUtility.HtmlEncode(txtHome1N2.Text = entity.Home1N2);
                        lblHome1A2.Text = HttpUtility.HtmlEncode(txtHome1A2.Text = entity.Home1A2);
                        lblHome1R2.Text = HttpUtility.HtmlEncode(txtHome1R2.Text = entity.Home1R2);
                        
                        lblHome1N3.Text = HttpUtility.HtmlEncode(txtHome1N3.Text = entity.Home1N3);
                        lblHome1A3.Text = HttpUtility.HtmlEncode(txtHome1A3.Text = entity.Home1A3);
                        lblHome1R3.Text = HttpUtility.HtmlEncode(txtHome1R3.Text = entity.Home1R3);
                        
                        lblHome1N4.Text = HttpUtility.HtmlEncode(txtHome1N4.Text = entity.Home1N4);
                        lblHome1A4.Text = HttpUtility.HtmlEncode(txtHome1A4.Text = entity.Home1A4);
                        lblHome1R4.Text = HttpUtility.HtmlEncode(txtHome1R4.Text = entity.Home1R4);
                        
                        lblHome1N5.Text = HttpUtility.HtmlEncode(txtHome1N5.Text = entity.Home1N5);
                        lblHome1A5.Text = HttpUtility.HtmlEncode(txtHome1A5.Text = entity.Home1A5);
                        lblHome1R5.Text = HttpUtility.HtmlEncode(txtHome1R5.Text = entity.Home1R5);
                    }
                }
            }
            // Runs even when no record was found or Document is null, so the correct panel is
            // shown on every load.
            EditModeChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// The header is singaling the child to submit the record.
        /// Create a new Social History Record and display it.
        /// </summary>
        /// <returns></returns>
        public bool submit()
        {
            // Reads Document without a null check, unlike load; a null Document throws here before
            // anything is saved.
            int documentID = Document.DocumentID;
            using (var uow = new UnitOfWorkScope())
            {
                SocialHistory entity = null;
                // A document ID of zero or less skips the whole save and still returns true.
                if (documentID > 0)
                {
                    // load the entity that we want to work with
                    entity = uow.DbContext.SocialHistories.Where
                    (
                        s => s.DocumentID == documentID
                    ).FirstOrDefault();

                    // if we haven't loaded the entity, do an add, else, fall through
                    if (entity == null)
                    {
                        // A new row is created only when none exists yet, which keeps one social
                        // history record per document from this path.
                        entity = uow.DbContext.Create<SocialHistory>();

                        // set the DocumentID property, this is a foreign key.
                        entity.DocumentID = documentID;

                        // The entity must be added to the context before SaveChanges, or the new
                        // record is never inserted.
                        uow.DbContext.Add(entity);
                    }

                    #region submit stuff
                    //we want to grab the values committed in the text boxes
                    //when the submit button was hit, and setting it to the entity


                    entity.RespAddr =  		txtRespAddr.Text;

                    // Every field is overwritten from the text boxes, so a cleared box stores an
                    // empty string over the earlier value.
                    entity.Home1N1 =  		txtHome1N1.Text;
                    entity.Home1A1 =  		txtHome1A1.Text;
                    entity.Home1R1 =  		txtHome1R1.Text;
                    
                    entity.Home1N2 =  		txtHome1N2.Text;
                    entity.Home1A2 =  		txtHome1A2.Text;
                    entity.Home1R2 =  		txtHome1R2.Text;
                    
                    entity.Home1N3 =  		txtHome1N3.Text;
                    entity.Home1A3 =  		txtHome1A3.Text;
                    entity.Home1R3 =  		txtHome1R3.Text;
                    
                    entity.Home1N4 =  		txtHome1N4.Text;
                    entity.Home1A4 =  		txtHome1A4.Text;
                    entity.Home1R4 =  		txtHome1R4.Text;
                    
                    entity.Home1N5 =  		txtHome1N5.Text;
                    entity.Home1A5 =  		txtHome1A5.Text;
                    entity.Home1R5 =  		txtHome1R5.Text;
					
                    

                    // ##########################  Save the record  ##########################
                    uow.SaveChanges();
                    #endregion
                }
            }
            //we are returning a bool value in case submission fails (due to validation or other reasons)
            //that the bool will be true if things were successful, and false if they failed.
            bool retVal = true;
            //you can write submission checks throughout your code.
            return retVal;
        }
        #endregion
    }
}
