/*
 * Stores the male genital exam answers as a serializable entity mapped to the malegenitalexam
 * table; the exam user control finds the row by DocumentID and copies each string property to and
 * from a matching text box.
 */
namespace PediSANEProtocol
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Model for Male part of Genital exam
    /// </summary>
    [Serializable()]
    [Table("malegenitalexam")]
    public partial class MaleGenitalExam
    {
        #region Primitive Properties
    
        /// <summary>
        /// The control never sets this key; a new row gets it from the data context.
        /// </summary>
        [Key()]
        public int MaleGenitalExamID
        {
            get;
            set;
        }
    
        /// <summary>
        /// On submit, the control creates a row for this document when none is found.
        /// </summary>
        public int DocumentID
        {
            get;
            set;
        }
    
        public string CirCum
        {
            get;
            set;
        }
    
        public string UDisch
        {
            get;
            set;
        }
    
        public string Testes
        {
            get;
            set;
        }
    
        public string GPenis
        {
            get;
            set;
        }
    
        public string GPenisDesc
        {
            get;
            set;
        }
    
        /// <summary>
        /// Bound to txtUrethMeat and lblUrethMeat, so renaming it means editing load and submit
        /// too.
        /// </summary>
        public string UreathMeat
        {
            get;
            set;
        }
    
        public string UrMeatDesc
        {
            get;
            set;
        }
    
        public string MaleGenOth
        {
            get;
            set;
        }

        #endregion
    }
}
