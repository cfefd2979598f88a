/*
 * An entity mapped through data annotations to the anogenitalexam table, with AnogenitalExamID as
 * its key, DocumentID linking it to a document, and every exam value held as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PediSANEProtocol
{
    [Serializable]
    [Table("anogenitalexam")]
    public class AnogenitalExam
    {
        [Key]
        public int AnogenitalExamID { get; set; }
        public int DocumentID { get; set; }
        public string PresDExam { get; set; }
        public string EPosition { get; set; }
        public string EPositDesc { get; set; }
        public string EMethod { get; set; }
        public string EMethDesc { get; set; }
        public string EEquip { get; set; }
        public string EEquipDesc { get; set; }       
    }
}
