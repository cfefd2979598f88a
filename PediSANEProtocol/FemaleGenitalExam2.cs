/*
 * Maps one femalegenitalexam row to a serializable object with an int key, a DocumentID link and
 * 27 free-text strings. The strings form 13 finding/description pairs plus the single FemGenOth
 * field, and each property only gets or sets its private field with no validation. The page
 * control reads and writes these same 27 names on its FemaleGenitalExam entity.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

// ReSharper disable InconsistentNaming
namespace PediSANEProtocol

{
  /// <summary>
  ///   Class that represents [femalegenitalexam]
  /// </summary>
  // ReSharper disable once RedundantNameQualifier
  [Serializable]
  [Table("femalegenitalexam")]
  public class FemaleGenitalExam2
  {
    #region Members

    /// <summary>
    /// Each property below reads and writes one of these fields, and the serializer captures the
    /// fields themselves, so a field rename changes the stored serialized shape.
    /// </summary>
    private int _FemaleGenitalExamID;
    /// <summary>
    /// This is the lookup value: the page control finds the exam for a document by matching
    /// DocumentID.
    /// </summary>
    private int _DocumentID;
    /// <summary>
    /// Findings come first and their descriptions follow, as in LabMaj then LabMajDesc.
    /// </summary>
    private string _LabMaj;
    private string _LabMajDesc;
    private string _LabMin;
    private string _LabMinDesc;
    private string _CHood;
    private string _CHoodDesc;
    private string _FemCir;
    private string _FemCirDesc;
    /// <summary>
    /// Description names are shortened unevenly: Vestibule pairs with VestDesc, Urethra with
    /// UrethDesc, FossaNav with FossaDesc and Vagina with VagDesc.
    /// </summary>
    private string _Vestibule;
    private string _VestDesc;
    private string _Urethra;
    private string _UrethDesc;
    private string _FossaNav;
    private string _FossaDesc;
    private string _PCFour;
    private string _PCFourDesc;
    private string _Vagina;
    private string _VagDesc;
    private string _Hymen;
    private string _HymenDesc;
    /// <summary>
    /// HymenShape, FemCir and VagDisch get no initial text for a new document in the page control,
    /// unlike the other findings.
    /// </summary>
    private string _HymenShape;
    private string _HymenShapeDesc;
    /// <summary>
    /// VagDisch pairs with VagDDesc rather than VagDischDesc.
    /// </summary>
    private string _VagDisch;
    private string _VagDDesc;
    private string _Cervix;
    private string _CervixDesc;
    /// <summary>
    /// FemGenOth has no paired finding; it stands alone as the last free-text field.
    /// </summary>
    private string _FemGenOth;

    #endregion


    #region Properties

    /// <summary>
    /// Key marks FemaleGenitalExamID as the primary key; on a new instance it stays 0 until set.
    /// </summary>
    [Key]
    public int FemaleGenitalExamID
    {
      get { return _FemaleGenitalExamID; }

      set { _FemaleGenitalExamID = value; }
    }

    /// <summary>
    /// Ties this exam to exactly the document whose DocumentID it holds; nothing here checks that
    /// such a document exists.
    /// </summary>
    public int DocumentID
    {
      get { return _DocumentID; }

      set { _DocumentID = value; }
    }

    public string LabMaj
    {
      get { return _LabMaj; }

      set { _LabMaj = value; }
    }

    public string LabMajDesc
    {
      get { return _LabMajDesc; }

      set { _LabMajDesc = value; }
    }

    public string LabMin
    {
      get { return _LabMin; }

      set { _LabMin = value; }
    }

    public string LabMinDesc
    {
      get { return _LabMinDesc; }

      set { _LabMinDesc = value; }
    }

    public string CHood
    {
      get { return _CHood; }

      set { _CHood = value; }
    }

    public string CHoodDesc
    {
      get { return _CHoodDesc; }

      set { _CHoodDesc = value; }
    }

    public string FemCir
    {
      get { return _FemCir; }

      set { _FemCir = value; }
    }

    public string FemCirDesc
    {
      get { return _FemCirDesc; }

      set { _FemCirDesc = value; }
    }

    public string Vestibule
    {
      get { return _Vestibule; }

      set { _Vestibule = value; }
    }

    public string VestDesc
    {
      get { return _VestDesc; }

      set { _VestDesc = value; }
    }

    public string Urethra
    {
      get { return _Urethra; }

      set { _Urethra = value; }
    }

    public string UrethDesc
    {
      get { return _UrethDesc; }

      set { _UrethDesc = value; }
    }

    public string FossaNav
    {
      get { return _FossaNav; }

      set { _FossaNav = value; }
    }

    public string FossaDesc
    {
      get { return _FossaDesc; }

      set { _FossaDesc = value; }
    }

    public string PCFour
    {
      get { return _PCFour; }

      set { _PCFour = value; }
    }

    public string PCFourDesc
    {
      get { return _PCFourDesc; }

      set { _PCFourDesc = value; }
    }

    public string Vagina
    {
      get { return _Vagina; }

      set { _Vagina = value; }
    }

    public string VagDesc
    {
      get { return _VagDesc; }

      set { _VagDesc = value; }
    }

    public string Hymen
    {
      get { return _Hymen; }

      set { _Hymen = value; }
    }

    public string HymenDesc
    {
      get { return _HymenDesc; }

      set { _HymenDesc = value; }
    }

    public string HymenShape
    {
      get { return _HymenShape; }

      set { _HymenShape = value; }
    }

    public string HymenShapeDesc
    {
      get { return _HymenShapeDesc; }

      set { _HymenShapeDesc = value; }
    }

    /// <summary>
    /// Kept as a string like every finding, so any value typed on the form is stored as entered.
    /// </summary>
    public string VagDisch
    {
      get { return _VagDisch; }

      set { _VagDisch = value; }
    }

    public string VagDDesc
    {
      get { return _VagDDesc; }

      set { _VagDDesc = value; }
    }

    public string Cervix
    {
      get { return _Cervix; }
      set { _Cervix = value; }
    }

    public string CervixDesc
    {
      get { return _CervixDesc; }
      set { _CervixDesc = value; }
    }

    /// <summary>
    /// Free-text field the page control copies straight from txtFemGenOth, with no default for new
    /// documents.
    /// </summary>
    public string FemGenOth
    {
      get { return _FemGenOth; }
      set { _FemGenOth = value; }
    }

    #endregion
  }
}
