/*
 * Entity for the dischargeinfoalternative table. It holds one free-text discharge note linked to a
 * document by DocumentID and is keyed by DischargeInfoAlternativeID.
 */
using System;
using SecondOpinion;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace PediSANEProtocol
{
    [Serializable]
    [Table("dischargeinfoalternative")]
    public class DischargeInfoAlternative
    {
        public DischargeInfoAlternative()
	    {

	    }

        [Key]
        public int DischargeInfoAlternativeID { get; set; }

        public int DocumentID { get; set; }

        public string DiscInfo { get; set; }

    }

}
