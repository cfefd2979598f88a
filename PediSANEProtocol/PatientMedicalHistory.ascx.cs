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
    /// This class represents the Medical History panel that is used to represent 
    /// the history of the patient (Latin: anamnesis).
    /// </summary>
    public partial class PatientMedicalHistory : SOBaseUserControl
    {
        #region properties
        /// <summary>
        /// Return false if we are viewing the child panel
        /// </summary>
        private bool InEditMode
        {
            get { return FormBasePage.InEditMode; }
        }
        /// <summary>
        /// Reference to the current Document
        /// </summary>
        private SecondOpinion.Document Document
        {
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
            StringBuilder sb = new StringBuilder();
            foreach (CheckBox curr in checkBoxes)
            {
                if (curr.Checked)
                {
                    sb.Append(curr.Text + ", ");
                }
            }
            return (sb.ToString().TrimEnd(' ').TrimEnd(','));
        }

        /// <summary>
        /// Called from _default.aspx.cs, we are subscribed to the patient object 
        /// for every new document 
        /// </summary>
        public void load()
        {
            using (var uow = new UnitOfWorkScope())
            {
                // Fills in today's date as the default last visit date; a saved record overwrites
                // it below. An empty or invalid format in hfDateFormat changes the output or
                // throws.
                txtPCPLVst.Text = System.DateTime.Now.ToString(hfDateFormat.Value);

                // When there is no Document, only the default date is set and the rest of the form
                // keeps its current values.
                if (null != Document)
                {
                    // Uses the first matching record, the same rule submit uses, so both work on
                    // one row per document.
                    MedicalHistory entity = uow.DbContext.MedicalHistories.Where
                    (
                        s => s.DocumentID == Document.DocumentID
                    ).FirstOrDefault();

                    // if we have loaded the entity, i.e. found it in the database, we will show the values of the record 
                    if (entity != null)
                    {
                        lblPCP.Text = HttpUtility.HtmlEncode(txtPCP.Text = entity.PCP);
                        
                        lblPCPPhone.Text = HttpUtility.HtmlEncode(txtPCPPhone.Text = entity.PCPPhone);
                        
                        lblPCPAddr1.Text = HttpUtility.HtmlEncode(txtPCPAddr1.Text = entity.PCPAddr1);
                        
                        // The last visit date is kept as a string, so whatever format was saved is
                        // shown back unchanged.
                        lblPCPLVst.Text = HttpUtility.HtmlEncode(txtPCPLVst.Text = entity.PCPLVst);
                        
                        lblMedOther.Text = HttpUtility.HtmlEncode(txtMedOther.Text = entity.MedOther);
                        
                        lblImmDesc.Text = HttpUtility.HtmlEncode(txtImmDesc.Text = entity.ImmDesc);
                        
                        lblHPVVac.Text = HttpUtility.HtmlEncode(txtHPVVac.Text = entity.HPVVac);
                        
                        lblPMedProb.Text = HttpUtility.HtmlEncode(txtPMedProb.Text = entity.PMedProb);
                        
                        lblPHospED.Text = HttpUtility.HtmlEncode(txtPHospED.Text = entity.PHospED);
                        
                        lblPSurg.Text = HttpUtility.HtmlEncode(txtPSurg.Text = entity.PSurg);
                        
                        lblPInjury.Text = HttpUtility.HtmlEncode(txtPInjury.Text = entity.PInjury);
                        
                        lblRInjDesc.Text = HttpUtility.HtmlEncode(txtRInjDesc.Text = entity.RInjDesc);
                        
                        lblHSADesc.Text = HttpUtility.HtmlEncode(txtHSADesc.Text = entity.HSADesc);
                        
                        lblMenOnset.Text = HttpUtility.HtmlEncode(txtMenOnset.Text = entity.MenOnset);
                        
                        // The box shows the stored value, so a false value clears a box left checked.
                        chkMOnsetNA.Checked = entity.MOnsetNA;
                        
                        // The radio pair and the label must agree; a false value shows "No" and
                        // checks the No button.
                        if (entity.MensCurr) { lblMensCurr.Text = "Yes"; rbMensCurrYes.Checked = true; }
                        else { lblMensCurr.Text = "No"; rbMensCurrNo.Checked = true; }

                        lblLMP.Text = HttpUtility.HtmlEncode(txtLMP.Text = entity.LMP);

                        lblMenLMPDesc.Text = HttpUtility.HtmlEncode(txtMenLMPDesc.Text = entity.MenLMPDesc);
                        
                        lblAllergies.Text = HttpUtility.HtmlEncode(txtAllergies.Text = entity.Allergies);
                        
                        lblCurrentMeds.Text = HttpUtility.HtmlEncode(txtCurrentMeds.Text = entity.CurrMeds);

                    }
                }
            }
            EditModeChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// The header is singaling the child to submit the record.
        /// Create a new Medical History Record and display it.
        /// </summary>
        /// <returns></returns>
        public bool submit()
        {
            // Dereferences Document with no null check, so a null Document throws before the save.
            int documentID = Document.DocumentID;
            using (var uow = new UnitOfWorkScope())
            {
                MedicalHistory entity = null;
                // When the document ID is not positive, nothing is stored but the method still
                // returns true.
                if (documentID > 0)
                {
                    // load the entity that we want to work with
                    entity = uow.DbContext.MedicalHistories.Where
                    (
                        s => s.DocumentID == documentID
                    ).FirstOrDefault();

                    // if we haven't loaded the entity, do an add, else, fall through
                    if (entity == null)
                    {
                        // Creates and adds a new row only when none exists, keeping one medical
                        // history per document.
                        entity = uow.DbContext.Create<MedicalHistory>();

                        // set the DocumentID property, this is a foreign key.
                        entity.DocumentID = documentID;

                        uow.DbContext.Add(entity);
                    }

                    #region submit stuff
                    //we want to grab the values committed in the text boxes
                    //when the submit button was hit, and setting it to the entity

                    entity.PCP =  		txtPCP.Text;
					entity.PCPPhone =  		txtPCPPhone.Text;	
					entity.PCPAddr1 =  		txtPCPAddr1.Text;	
					// Saves whatever text is in the box, including the date filled in by load when
					// the user changed nothing.
					entity.PCPLVst =  		txtPCPLVst.Text;	
					entity.MedOther =  		txtMedOther.Text;
					entity.ImmDesc =  		txtImmDesc.Text;		
					entity.HPVVac =  		txtHPVVac.Text;		
					entity.PMedProb =  		txtPMedProb.Text;		
					entity.PHospED =  		txtPHospED.Text;		
					entity.PSurg =  		txtPSurg.Text;		
					entity.PInjury =  		txtPInjury.Text;		
					entity.RInjDesc =  		txtRInjDesc.Text;		
					entity.HSADesc =  		txtHSADesc.Text;		
					entity.MenOnset =  		txtMenOnset.Text;
					// Both flags are stored as booleans. MensCurr is true only when the Yes button
					// is checked, so an unanswered pair saves as No.
					entity.MOnsetNA =  		chkMOnsetNA.Checked;
					entity.MensCurr =  		rbMensCurrYes.Checked;
					entity.LMP =  		txtLMP.Text;
					entity.MenLMPDesc =  		txtMenLMPDesc.Text;
					entity.Allergies =  		txtAllergies.Text;
					entity.CurrMeds =  		txtCurrentMeds.Text; 
                    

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
