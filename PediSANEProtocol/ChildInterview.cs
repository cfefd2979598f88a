/*
 * Holds one childinterview row as a plain serializable record. It has an int key, the DocumentID
 * that ties it to a document, and four free-text strings that are stored without validation. A new
 * instance holds 0 in both ints and null in every string.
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
  ///   Class that represents [childinterview]
  /// </summary>
  // ReSharper disable once RedundantNameQualifier
  [Serializable]
  [Table ("childinterview")]
  public class ChildInterview
  {
    #region Members

    /// <summary>
    /// Serializable stores the private fields, so renaming any backing field changes the serialized
    /// form.
    /// </summary>
    private int _ChildInterviewID;
    private int _DocumentID;
    private string _MedInfDisc;
    private string _MedInfDesc;
    private string _MedInfChild;
    private string _InfChDSANE;

    #endregion

    #region Properties

    /// <summary>
    /// Key marks ChildInterviewID as the table's primary key for the mapper.
    /// </summary>
    [Key]
    public int ChildInterviewID
    {
      get { return _ChildInterviewID; }
      set { _ChildInterviewID = value; }
    }

    public int DocumentID
    {
      get { return _DocumentID; }
      set { _DocumentID = value; }
    }
    public string MedInfDisc
    {
      get { return _MedInfDisc; }
      set { _MedInfDisc = value; }
    }
    public string MedInfDesc
    {
      get { return _MedInfDesc; }
      set { _MedInfDesc = value; }
    }
    public string MedInfChild
    {
      get { return _MedInfChild; }
      set { _MedInfChild = value; }
    }
    public string InfChDSANE
    {
      get { return _InfChDSANE; }
      set { _InfChDSANE = value; }
    }




    #endregion
  }
}
