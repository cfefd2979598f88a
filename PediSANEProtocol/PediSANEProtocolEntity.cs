/*
 * Maps the pedisaneprotocol table, whose rows hold only a key and a document's ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PediSANEProtocol
{
    [Serializable]
    [Table("pedisaneprotocol")]
    public class PediSANEProtocol
    {
        [Key]
        public int PediSANEProtocolID { get; set; }
        public int DocumentID { get; set; }
    }
}
