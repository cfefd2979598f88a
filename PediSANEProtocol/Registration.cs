/*
 * An entity mapped to the registration table, keyed by RegistrationID and linked to a document by
 * DocumentID. Age is an integer, while TopazSig and both TopazSigImg fields are strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PediSANEProtocol
{
    [Serializable]
    [Table("registration")]
    public class Registration
    {
        [Key]
        public int RegistrationID { get; set; }
        public int DocumentID { get; set; }
        public int Age { get; set; }
        public string TopazSig { get; set; }
        public string TopazSigImgWidth { get; set; }
        public string TopazSigImgHeight { get; set; }
    }
}
