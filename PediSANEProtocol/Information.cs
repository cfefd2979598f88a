/*
 * An Entity Framework entity mapped to the "information" table, keyed by InformationID. It carries
 * a DocumentID and a set of string-valued fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PediSANEProtocol
{
    [Serializable]
    [Table("information")]
    public class Information
    {
        /// <summary>
        /// Primary key of the "information" row.
        /// </summary>
        [Key]
        public int InformationID { get; set; }
        /// <summary>
        /// Id of the document this row belongs to.
        /// </summary>
        public int DocumentID { get; set; }
        public string RefBy { get; set; }
        public string RefByName { get; set; }
        public string IncDate { get; set; }
        public string TmelstCont { get; set; }
        public string DtePrevExm { get; set; }
        public string ExamLoc { get; set; }
        public string LabsTreat { get; set; }
        public string MPSAECH { get; set; }
        public string ToxStep { get; set; }
        public string Filed51A { get; set; }
        public string DSSOFF { get; set; }
        public string RptTown { get; set; }
        public string Restrain { get; set; }
    }
}
