/*
 * Maps the planofcarealternative table: a key, the owning document's ID, and one string column,
 * PlanOfCare.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PediSANEProtocol
{
    [Serializable]
    [Table("planofcarealternative")]
    public class PlanOfCareAlternative
    {
        [Key]
        public int PlanOfCareAlternativeID { get; set; }
        public int DocumentID { get; set; }
        public string PlanOfCare { get; set; }
    }
}
