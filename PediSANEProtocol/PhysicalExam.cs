/*
 * Maps one physicalexam row to a serializable object with an int key, a DocumentID link and 20
 * strings. Measurements and findings alike are stored as text, and each property only gets or sets
 * its private field. A new instance holds 0 in both ints and null in every string.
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
  ///   Class that represents [physicalexam]
  /// </summary>
  // ReSharper disable once RedundantNameQualifier
  [Serializable]
  [Table("physicalexam")]
  public class PhysicalExam
  {
    #region Members

    private int _PhysicalExamID;
    private int _DocumentID;
    /// <summary>
    /// Height through BP are strings, so units and numeric ranges are never checked; compared as
    /// strings, "100" sorts before "98" because '1' precedes '9'.
    /// </summary>
    private string _Height;
    private string _Weight;
    private string _Temp;
    private string _HR;
    private string _RespRate;
    private string _BP;
    /// <summary>
    /// GenAppear has no description companion, unlike the paired findings that follow.
    /// </summary>
    private string _GenAppear;
    /// <summary>
    /// HEENT, RespCV, Abdomen, Muscul and Skin each pair a finding with a description field.
    /// </summary>
    private string _HEENT;
    private string _HEENTDesc;
    private string _RespCV;
    private string _RespCVDesc;
    private string _Abdomen;
    /// <summary>
    /// AbdomnDesc drops a letter from Abdomen, so match this pair by exact name.
    /// </summary>
    private string _AbdomnDesc;
    private string _Muscul;
    private string _MusculDesc;
    private string _Skin;
    private string _SkinDesc;
    /// <summary>
    /// ExamOth stands alone as free text with no paired finding.
    /// </summary>
    private string _ExamOth;
    /// <summary>
    /// TannerB and TannerPH are strings too, so any stage value is stored as entered with no range
    /// check.
    /// </summary>
    private string _TannerB;
    private string _TannerPH;

    #endregion

    #region Properties

    /// <summary>
    /// Key marks PhysicalExamID as the primary key; Serializable stores the private fields, so
    /// renaming them changes the serialized form.
    /// </summary>
    [Key]
    public int PhysicalExamID
    {
      get { return _PhysicalExamID; }
      set { _PhysicalExamID = value; }
    }

    /// <summary>
    /// Ties the exam to one document; nothing here checks that the document exists.
    /// </summary>
    public int DocumentID
    {
      get { return _DocumentID; }
      set { _DocumentID = value; }
    }
    public string Height
    {
      get { return _Height; }
      set { _Height = value; }
    }
    public string Weight
    {
      get { return _Weight; }
      set { _Weight = value; }
    }
    public string Temp
    {
      get { return _Temp; }
      set { _Temp = value; }
    }
    public string HR
    {
      get { return _HR; }
      set { _HR = value; }
    }
    public string RespRate
    {
      get { return _RespRate; }
      set { _RespRate = value; }
    }
    public string BP
    {
      get { return _BP; }
      set { _BP = value; }
    }
    public string GenAppear
    {
      get { return _GenAppear; }
      set { _GenAppear = value; }
    }
    public string HEENT
    {
      get { return _HEENT; }
      set { _HEENT = value; }
    }
    public string HEENTDesc
    {
      get { return _HEENTDesc; }
      set { _HEENTDesc = value; }
    }
    public string RespCV
    {
      get { return _RespCV; }
      set { _RespCV = value; }
    }
    public string RespCVDesc
    {
      get { return _RespCVDesc; }
      set { _RespCVDesc = value; }
    }
    public string Abdomen
    {
      get { return _Abdomen; }
      set { _Abdomen = value; }
    }
    public string AbdomnDesc
    {
      get { return _AbdomnDesc; }
      set { _AbdomnDesc = value; }
    }
    public string Muscul
    {
      get { return _Muscul; }
      set { _Muscul = value; }
    }
    public string MusculDesc
    {
      get { return _MusculDesc; }
      set { _MusculDesc = value; }
    }
    public string Skin
    {
      get { return _Skin; }
      set { _Skin = value; }
    }
    public string SkinDesc
    {
      get { return _SkinDesc; }
      set { _SkinDesc = value; }
    }
    public string ExamOth
    {
      get { return _ExamOth; }
      set { _ExamOth = value; }
    }
    public string TannerB
    {
      get { return _TannerB; }
      set { _TannerB = value; }
    }
    public string TannerPH
    {
      get { return _TannerPH; }
      set { _TannerPH = value; }
    }

    #endregion
  }
}
