/*
 * An Entity Framework entity mapped to the "reviewofsystem" table, keyed by ReviewOfSystemID and
 * carrying a DocumentID. Its fields come in pairs, each a short value column and a matching "Desc"
 * column. The GenitoRev pair is the one the PediSANEGenito migration adds as non-nullable strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PediSANEProtocol
{
    [Serializable]
    [Table("reviewofsystem")]
    public class ReviewOfSystem
    {
        /// <summary>
        /// Primary key of the review row.
        /// </summary>
        [Key]
        public int ReviewOfSystemID { get; set; }
        public int DocumentID { get; set; }
        /// <summary>
        /// Added by the PediSANEGenito migration as a non-nullable column, as is GenitoRevDesc.
        /// </summary>
        public string GenitoRev { get; set; }
        public string GenitoRevDesc { get; set; }
        public string GenRev { get; set; }
        public string GenRevDesc { get; set; }
        public string ENTRev { get; set; }
        public string ENTRevDesc { get; set; }
        public string RespRev { get; set; }
        public string RespRevDesc { get; set; }
        public string CardioRev { get; set; }
        public string CardioRevDesc { get; set; }
        public string GastroRev { get; set; }
        public string GastroRevDesc { get; set; }
        public string MuscuRev { get; set; }
        public string MuscuRevDesc { get; set; }
        public string SkinRev { get; set; }
        public string SkinRevDesc { get; set; }
        public string NeuroRev { get; set; }
        public string NeuroRevDesc { get; set; }
    }

}
