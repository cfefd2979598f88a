/*
 * Maps the socialhistory table: a key, the owning document's ID, RespAddr, and fifteen string
 * columns Home1N1 to Home1R5. These columns form five numbered groups of N, A and R, so a row
 * holds at most five such groups.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PediSANEProtocol
{
    [Serializable]
    [Table("socialhistory")]
    public class SocialHistory
    {
        [Key]
        public int SocialHistoryID { get; set; }
        public int DocumentID { get; set; }
        public string RespAddr { get; set; }
        /// <summary>
        /// Each group needs all three columns. A sixth group would need three new properties, and
        /// the initializer adds no columns to an existing database.
        /// </summary>
        public string Home1N1 { get; set; }
        public string Home1A1 { get; set; }
        public string Home1R1 { get; set; }
        public string Home1N2 { get; set; }
        public string Home1A2 { get; set; }
        public string Home1R2 { get; set; }
        public string Home1N3 { get; set; }
        public string Home1A3 { get; set; }
        public string Home1R3 { get; set; }
        public string Home1N4 { get; set; }
        public string Home1A4 { get; set; }
        public string Home1R4 { get; set; }
        public string Home1N5 { get; set; }
        public string Home1A5 { get; set; }
        public string Home1R5 { get; set; }
    }
}
