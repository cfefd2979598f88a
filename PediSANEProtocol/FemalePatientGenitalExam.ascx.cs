/*
 * Shows one FemaleGenitalExam record for the host page's current document, either as editable text
 * boxes or as read-only labels. load fetches the record or seeds default text when there is no
 * document, then sets which panel is visible. submit writes every text box back into the record,
 * creating the record first if the document has none, and saves. The edit mode and the document
 * are both held by the host page, so this control keeps no copy of either.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using SecondOpinion;

#endregion

namespace PediSANEProtocol
{
  public partial class FemalePatientGenitalExam : SOBaseUserControl
  {
    /// <summary>
    /// Both properties forward to FormBasePage, so setting Document here replaces the host page's
    /// document.
    /// </summary>
    private bool InEditMode
    {
      get { return FormBasePage.InEditMode; }
    }

    private Document Document
    {
      get { return FormBasePage.Document; }
      set { FormBasePage.Document = value; }
    }

    protected void Page_Load (object sender, EventArgs e)
    {
      // The cast throws InvalidCastException if the control sits on any page other than _default,
      // so the handler is hooked on every load of a new page object.
      var formbasePage = (_default)Page;
      formbasePage.EditModeChanged += EditModeChanged;
    }

    protected void EditModeChanged (object sender, EventArgs e)
    {
      changeViewPanels();
    }

    /// <summary>
    /// Exactly one panel is visible at a time: the edit panel in edit mode, otherwise the read
    /// panel.
    /// </summary>
    private void changeViewPanels ()
    {
      pnlEdit.Visible = InEditMode;
      pnlRead.Visible = !InEditMode;
    }

    /// <summary>
    /// Joins the Text of checked boxes with ", " in list order: for "A" checked, "B" unchecked and
    /// "C" checked the builder holds "A, C, ", TrimEnd(' ') gives "A, C," and TrimEnd(',') gives
    /// "A, C". An empty list or no checked box yields an empty string.
    /// </summary>
    string buildLabelForCheckBoxes (List<CheckBox> checkBoxes)
    {
      var sb = new StringBuilder();

      foreach (var cb in checkBoxes)

        if (cb.Checked == true)

          sb.Append(cb.Text + ", ");

      return sb.ToString().TrimEnd(' ').TrimEnd(',');
    }

    public void load ()
    {
      // With no document nothing is read, and the else branch seeds defaults instead.
      if (Document != null)
      {
        FemaleGenitalExam q;

        using (var uow = new UnitOfWorkScope())
        {
          int docID = Document.DocumentID;

          // FirstOrDefault takes the first matching row and ignores any others with this
          // DocumentID, returning null when none exists.
          q = uow.DbContext.FemaleGenitalExams.Where(e => e.DocumentID == docID).FirstOrDefault();

          // If the document has no stored exam, every control keeps its current text and the "WNL"
          // defaults below are not applied.
          if (q != null)
          {
            // Each value goes into the text box as stored and into its label HTML-encoded, so
            // markup typed into a field shows as text in read mode rather than being rendered.
            txtLabMajDesc.Text = q.LabMajDesc;
            lblLabMagDesc.Text = HttpUtility.HtmlEncode(q.LabMajDesc);
            txtLabMinDesc.Text = q.LabMinDesc;
            lblLabMinDesc.Text = HttpUtility.HtmlEncode(q.LabMinDesc);
            txtCHoodDesc.Text = q.CHoodDesc;
            lblCHoodDesc.Text = HttpUtility.HtmlEncode(q.CHoodDesc);
            txtFemCirDesc.Text = q.FemCirDesc;
            lblFemCirDesc.Text = HttpUtility.HtmlEncode(q.FemCirDesc);
            txtVestibuleDesc.Text = q.VestDesc;
            lblVestDesc.Text = HttpUtility.HtmlEncode(q.VestDesc);
            txtUrethraDesc.Text = q.UrethDesc;
            lblUrethDesc.Text = HttpUtility.HtmlEncode(q.UrethDesc);
            txtFossaNavDesc.Text = q.FossaDesc;
            lblFossaDesc.Text = HttpUtility.HtmlEncode(q.FossaDesc);
            txtPCFourDesc.Text = q.PCFourDesc;
            lblPCFourDesc.Text = HttpUtility.HtmlEncode(q.PCFourDesc);
            txtVaginaDesc.Text = q.VagDesc;
            lblVagDesc.Text = HttpUtility.HtmlEncode(q.VagDesc);
            txtHymenDesc.Text = q.HymenDesc;
            lblHymenDesc.Text = HttpUtility.HtmlEncode(q.HymenDesc);
            txtHymenShapeDesc.Text = q.HymenShapeDesc;
            lblHymenShapeDesc.Text = HttpUtility.HtmlEncode(q.HymenShapeDesc);
            txtVagDDesc.Text = q.VagDDesc;
            lblVagDDesc.Text = HttpUtility.HtmlEncode(q.VagDDesc);
            txtCervixDesc.Text = q.CervixDesc;
            lblCervixDesc.Text = HttpUtility.HtmlEncode(q.CervixDesc);
            txtFemGenOth.Text = q.FemGenOth;
            lblFemGenOth.Text = HttpUtility.HtmlEncode(q.FemGenOth);
            txtLabMaj.Text = q.LabMaj;
            lblLabMaj.Text = HttpUtility.HtmlEncode(q.LabMaj);
            txtLabMin.Text = q.LabMin;
            lblLabMin.Text = HttpUtility.HtmlEncode(q.LabMin);
            txtCHood.Text = q.CHood;
            lblCHood.Text = HttpUtility.HtmlEncode(q.CHood);
            txtFemCir.Text = q.FemCir;
            lblFemCir.Text = HttpUtility.HtmlEncode(q.FemCir);
            txtVestibule.Text = q.Vestibule;
            lblVestibule.Text = HttpUtility.HtmlEncode(q.Vestibule);
            txtUrethra.Text = q.Urethra;
            lblUrethra.Text = HttpUtility.HtmlEncode(q.Urethra);
            txtFossaNav.Text = q.FossaNav;
            lblFossaNav.Text = HttpUtility.HtmlEncode(q.FossaNav);
            txtPCFour.Text = q.PCFour;
            lblPCFour.Text = HttpUtility.HtmlEncode(q.PCFour);
            txtVagina.Text = q.Vagina;
            lblVagina.Text = HttpUtility.HtmlEncode(q.Vagina);
            txtHymen.Text = q.Hymen;
            lblHymen.Text = HttpUtility.HtmlEncode(q.Hymen);
            txtHymenShape.Text = q.HymenShape;
            lblHymenShape.Text = HttpUtility.HtmlEncode(q.HymenShape);
            txtVagDisch.Text = q.VagDisch;
            lblVagDisch.Text = HttpUtility.HtmlEncode(q.VagDisch);
            txtCervix.Text = q.Cervix;
            lblCervix.Text = HttpUtility.HtmlEncode(q.Cervix);
            
          }
        }

      }
      else
      {
        // Defaults here for when its a new document

        txtLabMaj.Text = "WNL";
        // Ten findings in all get "WNL" (LabMaj above included). FemCir, HymenShape, VagDisch,
        // every description field and every label keep their current content.
        txtLabMin.Text = "WNL";
        txtCHood.Text = "WNL";
        txtVestibule.Text = "WNL";
        txtUrethra.Text = "WNL";
        txtFossaNav.Text = "WNL";
        txtPCFour.Text = "WNL";
        txtVagina.Text = "WNL";
        txtHymen.Text = "WNL";
        txtCervix.Text = "WNL";
        
      }

      // Called directly with throwaway arguments so panel visibility is set after every load, not
      // only when the page raises EditModeChanged.
      EditModeChanged (new object(), new EventArgs());
    }

    public bool submit()
    {
      // Document is dereferenced without a null check, so it must be set before submit is called.
      var documentID = Document.DocumentID;

      // A DocumentID of 0 or less skips the save entirely, yet the method still returns true.
      if (documentID > 0)
      {
        FemaleGenitalExam q;

        using (UnitOfWorkScope uow = new UnitOfWorkScope ())
        {
          q = uow.DbContext.FemaleGenitalExams.Where (e => e.DocumentID == documentID).FirstOrDefault ();

          if (q == null)
          {
            // No exam exists for this document yet, so one is created, linked by DocumentID and
            // added to the context before its fields are filled.
            q = uow.DbContext.Create <FemaleGenitalExam> ();
            q.DocumentID = documentID;
            uow.DbContext.Add (q);
          }

          // All 27 fields are taken from the text boxes, raw and unencoded; the labels are
          // display-only and never read back.
          q.LabMajDesc = txtLabMajDesc.Text;
          q.LabMinDesc = txtLabMinDesc.Text;
          q.CHoodDesc = txtCHoodDesc.Text;
          q.FemCirDesc = txtFemCirDesc.Text;
          q.VestDesc = txtVestibuleDesc.Text;
          q.UrethDesc = txtUrethraDesc.Text;
          q.FossaDesc = txtFossaNavDesc.Text;
          q.PCFourDesc = txtPCFourDesc.Text;
          q.VagDesc = txtVaginaDesc.Text;
          q.HymenDesc = txtHymenDesc.Text;
          q.HymenShapeDesc = txtHymenShapeDesc.Text;
          q.VagDDesc = txtVagDDesc.Text;
          q.CervixDesc = txtCervixDesc.Text;
          q.FemGenOth = txtFemGenOth.Text;
          q.LabMaj = txtLabMaj.Text;
          q.LabMin = txtLabMin.Text;
          q.CHood = txtCHood.Text;
          q.FemCir = txtFemCir.Text;
          q.Vestibule = txtVestibule.Text; 
          q.Urethra = txtUrethra.Text;
          q.FossaNav = txtFossaNav.Text;
          q.PCFour = txtPCFour.Text;
          q.Vagina = txtVagina.Text;
          q.Hymen = txtHymen.Text; 
          q.HymenShape = txtHymenShape.Text;
          q.VagDisch = txtVagDisch.Text ;
          q.Cervix = txtCervix.Text ;
     
          // All field changes go out in one SaveChanges inside the scope; an exception here
          // propagates out of submit instead of producing a false result.
          uow.SaveChanges();
          
        }
      }
      return true;
    }
  }
}
