/*
 * A script-callable ASMX web service that lists the consents belonging to the patient of a given
 * document. GetConsents resolves the document's patient ID, queries consents across all of that
 * patient's documents and adds a display string for each creation time. Callers without a UserID
 * in the session get an empty response.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace PediSANEProtocol.ws
{
    [WebService(Namespace = "http://webservices.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class ws : System.Web.Services.WebService
    {
        #region Consents
        public class ConsentsRequest
        {
            public int DocumentId { get; set; }
        }
        public class ConsentsInfo
        {
            public string Title { get; set; }
            public int DocumentID { get; set; }
            public DateTime CreatedDt { get; set; }
            public string sCreatedDt { get; set; }
        }
        public class ConsentsResp
        {
            public List<ConsentsInfo> Consents { get; set; }
            public int PatientID { get; set; }
            public ConsentsResp()
            {
                // Because the list starts out empty, the serialized response carries an empty list
                // rather than null, including on the early return.
                Consents = new List<ConsentsInfo>();
            }
        }
        [WebMethod(EnableSession = true)]
        public ConsentsResp GetConsents(ConsentsRequest request)
        {
            var resp = new ConsentsResp();

            // Only a signed-in caller gets a patient's consents.
            if (Session["UserID"] == null)
                return resp;

            using (var uow = new SecondOpinion.UnitOfWorkScope())            
            {
                // FirstOrDefault yields 0 when no document matches, and the consent query then
                // runs with PatientID 0.
                var PatientID = uow.DbContext.Documents.Where(d => d.DocumentID == request.DocumentId).Select(d => d.Patient.PatientID).FirstOrDefault();

                resp.PatientID = PatientID;

                resp.Consents = uow.DbContext.Consents.Where(c => c.Document.Patient.PatientID == PatientID)
                    .Select(c => new ConsentsInfo
                    {
                        Title = c.ConsentTitle,
                        DocumentID = c.Document.DocumentID,
                        CreatedDt = c.CreatedDt
                    }).ToList();

                foreach (var c in resp.Consents)
                {
                    // Formatted after ToList, in memory. The custom pattern gives
                    // month/day/four-digit year with 24-hour time, and '/' takes the current
                    // culture's date separator.
                    c.sCreatedDt = c.CreatedDt.ToString("MM/dd/yyyy HH:mm");
                }
            }

            return resp;
        }
        #endregion
    }
}
