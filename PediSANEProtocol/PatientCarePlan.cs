/*
 * Maps one patientcareplan row to a serializable object: an int key, the DocumentID linking it to
 * a document, and 24 free-text strings. Most values form groups sharing a stem, a value with Desc,
 * Loc or R companions, while PlanOfCare stands alone. Every property is a plain get/set over its
 * private field with no validation, so a new instance holds 0 in both ints and null in every
 * string.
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
  ///   Class that represents [patientcareplan]
  /// </summary>
  // ReSharper disable once RedundantNameQualifier
  [Serializable]
  [Table("patientcareplan")]
  public class PatientCarePlan
  {
    #region Members

    /// <summary>
    /// Serializable captures these private fields, so renaming one changes the serialized form even
    /// though the property name stays the same.
    /// </summary>
    private int _PatientCarePlanID;
    /// <summary>
    /// The same document link carried by ChildInterview, FemaleGenitalExam2 and PhysicalExam, so
    /// one document can own one row of each.
    /// </summary>
    private int _DocumentID;
    /// <summary>
    /// STInfTests pairs with STInfTDesc, a shortened stem, so match companions by exact name.
    /// </summary>
    private string _STInfTests;
    private string _STInfTDesc;
    /// <summary>
    /// Three fields share the urine stem with uneven abbreviations: UrineTsts, UrineTstR and
    /// UrineTDesc.
    /// </summary>
    private string _UrineTsts;
    private string _UrineTstR;
    private string _UrineTDesc;
    /// <summary>
    /// ChlCult and NAASwab each carry a value, a location field and a description field.
    /// </summary>
    private string _ChlCult;
    private string _ChlCultLoc;
    private string _ChlCultDesc;
    private string _NAASwab;
    private string _NAASwabLoc;
    private string _NAASwabDesc;
    /// <summary>
    /// AddSerRec pairs with ASerRecDesc, whose stem is shortened further than the value's.
    /// </summary>
    private string _AddSerRec;
    private string _ASerRecDesc;
    private string _ASTTests;
    private string _ASTTestsDesc;
    /// <summary>
    /// ATimeDates is a string, so any dates are kept as entered text with no parsing or format
    /// check.
    /// </summary>
    private string _ATimeTests;
    private string _ATimeDates;
    private string _MedFoll;
    /// <summary>
    /// MedFollDes ends in Des, not Desc, unlike the other description fields.
    /// </summary>
    private string _MedFollDes;
    private string _SndCase;
    private string _SndCaseDesc;
    private string _AddServ;
    private string _AddServDesc;
    /// <summary>
    /// PlanOfCare has no companion field and holds whatever text it is given.
    /// </summary>
    private string _PlanOfCare;

    #endregion

  #region Properties

    /// <summary>
    /// Key marks PatientCarePlanID as the primary key.
    /// </summary>
    [Key]
    public int PatientCarePlanID
    {
      get { return _PatientCarePlanID; }
      set { _PatientCarePlanID = value; }
    }

    public int DocumentID
    {
      get { return _DocumentID; }
      set { _DocumentID = value; }
    }

    public string STInfTests
    {
      get { return _STInfTests; }
      set { _STInfTests = value; }
    }

    public string STInfTDesc
    {
      get { return _STInfTDesc; }
      set { _STInfTDesc = value; }
    }

    public string UrineTsts
    {
      get { return _UrineTsts; }
      set { _UrineTsts = value; }
    }

    public string UrineTstR
    {
      get { return _UrineTstR; }
      set { _UrineTstR = value; }
    }

    public string UrineTDesc
    {
      get { return _UrineTDesc; }
      set { _UrineTDesc = value; }
    }

    public string ChlCult
    {
      get { return _ChlCult; }
      set { _ChlCult = value; }
    }

    public string ChlCultLoc
    {
      get { return _ChlCultLoc; }
      set { _ChlCultLoc = value; }
    }

    public string ChlCultDesc
    {
      get { return _ChlCultDesc; }
      set { _ChlCultDesc = value; }
    }

    public string NAASwab
    {
      get { return _NAASwab; }
      set { _NAASwab = value; }
    }

    public string NAASwabLoc
    {
      get { return _NAASwabLoc; }
      set { _NAASwabLoc = value; }
    }

    public string NAASwabDesc
    {
      get { return _NAASwabDesc; }
      set { _NAASwabDesc = value; }
    }

    public string AddSerRec
    {
      get { return _AddSerRec; }
      set { _AddSerRec = value; }
    }

    public string ASerRecDesc
    {
      get { return _ASerRecDesc; }
      set { _ASerRecDesc = value; }
    }

    public string ASTTests
    {
      get { return _ASTTests; }
      set { _ASTTests = value; }
    }

    public string ASTTestsDesc
    {
      get { return _ASTTestsDesc; }
      set { _ASTTestsDesc = value; }
    }

    public string ATimeTests
    {
      get { return _ATimeTests; }
      set { _ATimeTests = value; }
    }

    public string ATimeDates
    {
      get { return _ATimeDates; }
      set { _ATimeDates = value; }
    }

    public string MedFoll
    {
      get { return _MedFoll; }
      set { _MedFoll = value; }
    }

    public string MedFollDes
    {
      get { return _MedFollDes; }
      set { _MedFollDes = value; }
    }

    public string SndCase
    {
      get { return _SndCase; }
      set { _SndCase = value; }
    }

    public string SndCaseDesc
    {
      get { return _SndCaseDesc; }
      set { _SndCaseDesc = value; }
    }

    public string AddServ
    {
      get { return _AddServ; }
      set { _AddServ = value; }
    }

    public string AddServDesc
    {
      get { return _AddServDesc; }
      set { _AddServDesc = value; }
    }

    public string PlanOfCare
    {
      get { return _PlanOfCare; }
      set { _PlanOfCare = value; }
    }
    #endregion
  }
}
