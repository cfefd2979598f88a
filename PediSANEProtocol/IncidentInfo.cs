/*
 * Maps one row of the incidentinfo table: the key, the owning document's ID and eight string
 * columns. Even PerpAge is a string, so nothing here checks its format.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PediSANEProtocol
{
    [Serializable]
    [Table("incidentinfo")]
    public class IncidentInfo
    {
        [Key]
        public int IncidentInfoID { get; set; }
        public int DocumentID { get; set; }
        public string SrcInfo { get; set; }
        public string IntUsed { get; set; }
        public string IntName { get; set; }
        public string IntLang { get; set; }
        public string PerpName { get; set; }
        public string PerpRel { get; set; }
        public string PerpAge { get; set; }
        public string Incident { get; set; }
    }
}
