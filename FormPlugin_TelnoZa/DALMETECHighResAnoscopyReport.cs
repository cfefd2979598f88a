/*
 * Maps one high-resolution anoscopy report onto the highresanoscopyreport table through data
 * annotations: an integer key, a DocumentID and six free-text sections.
 */
namespace FormPlugin_TelnoZa
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    [Table("highresanoscopyreport")]
    public class DALMETECHighResAnoscopyReport
    {
        /// <summary>
        /// Key makes this property the table's primary key.
        /// </summary>
        [Key]
        public int DALMETECHighResAnoscopyReportID { get; set; }
        public int DocumentID { get; set; }
        public string ReasonForVisit { get; set; }
        public string BriefClinicalHist { get; set; }
        public string Procedure { get; set; }
        public string ExamFindings { get; set; }
        public string Pathology { get; set; }
        public string Diagnosis { get; set; }
    }
}
