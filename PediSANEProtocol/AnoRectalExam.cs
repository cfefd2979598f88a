/*
 * Maps one row of the anorectalexam table for Entity Framework: the key, the ID of the document it
 * belongs to, and five pairs of string columns, each a value and its Desc text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PediSANEProtocol
{
    [Serializable]
    [Table("anorectalexam")]
    public class AnoRectalExam
    {
        [Key]
        public int AnoRectalExamID { get; set; }
        public int DocumentID { get; set; }
        public string Buttocks { get; set; }
        public string ButtDesc { get; set; }
        public string Anus { get; set; }
        public string AnusDesc { get; set; }
        public string PSkin { get; set; }
        public string PSkinDesc { get; set; }
        public string AVerge { get; set; }
        public string AVergeDesc { get; set; }
        public string AnalDi { get; set; }
        public string AnalDiDesc { get; set; }
    }
}
