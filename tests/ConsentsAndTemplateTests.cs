/*
 * Tests the consents web service and the template picker links against the running site. The
 * consents tests call GetConsents twice: once as an ASP.NET script service (JSON in, result under
 * "d") and once as SOAP. Each call goes either through a client that has first loaded a page, so
 * its session cookie carries a user, or through a client with no cookies. The template test reads
 * the picker's anchors from the example page with Link, which matches each anchor by its id and
 * decodes its href.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using Xunit;

namespace Plugins.Tests
{
    public class ConsentsAndTemplateTests
    {
        const string Service = "Plugins/PediSANEProtocol/ws/ws.asmx";

        /// <summary>A client signed in to the site, as a browser is once it has shown a page of it.</summary>
        static HttpClient SignedIn()
        {
            // The CookieContainer keeps the session cookie from the first response, so every later
            // request on this client shares that session.
            var client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new System.Uri(Site.Url) };
            // Loading a page runs SOBasePage.OnInit, which stores the seed's first user in the
            // session when it holds none. Wait blocks until that has happened, before the client
            // is handed out.
            client.GetAsync("Default.aspx").Wait();
            return client;
        }

        static dynamic GetConsents(HttpClient client)
        {
            // The JSON body names the web method's parameter, request, and asks for document 3;
            // the method name is appended to the service path.
            var response = client.PostAsync(Service + "/GetConsents",
                new StringContent("{\"request\":{\"DocumentId\":3}}", Encoding.UTF8, "application/json")).Result;
            dynamic answer = new JavaScriptSerializer().DeserializeObject(response.Content.ReadAsStringAsync().Result);
            // Script services wrap their return value in a "d" property, so the consents object is
            // taken out of it.
            return answer["d"];
        }

        [Fact]
        public void GetConsentsAsScriptServiceListsThePatientsConsents()
        {
            var result = GetConsents(SignedIn());
            // Document 3 belongs to patient 2 in the seed data.
            Assert.Equal(2, result["PatientID"]);
            var consents = ((object[])result["Consents"]).Cast<dynamic>().ToList();
            // Each consent is flattened to its Title, DocumentID and sCreatedDt joined by spaces,
            // so both the order and the date formatting are checked in one comparison.
            Assert.Equal(new[] { "Consent to examination 2 02/03/2026 09:30", "Consent to photographs 3 02/04/2026 14:05" },
                consents.Select(c => c["Title"] + " " + c["DocumentID"] + " " + c["sCreatedDt"]).ToArray());

            // a caller that is not signed in gets no patient and no consents
            var anonymous = GetConsents(new HttpClient { BaseAddress = new System.Uri(Site.Url) });
            // With no session user, the service still answers normally, with PatientID 0 and an
            // empty Consents array rather than an error.
            Assert.Equal(0, anonymous["PatientID"]);
            Assert.Empty((object[])anonymous["Consents"]);
        }

        [Fact]
        public void GetConsentsAsSoapForAnUnknownDocumentHasNoPatient()
        {
            var client = SignedIn();
            // A SOAP 1.1 envelope posted to the bare service path, with an id that no document
            // has.
            var request = new StringContent("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<GetConsents xmlns=\"http://webservices.example/\"><request><DocumentId>987654</DocumentId></request></GetConsents></soap:Body></soap:Envelope>", Encoding.UTF8, "text/xml");
            // ASMX routes a SOAP 1.1 call by this header, whose value is written in quotes.
            request.Headers.Add("SOAPAction", "\"http://webservices.example/GetConsents\"");
            string answer = client.PostAsync(Service, request).Result.Content.ReadAsStringAsync().Result;
            // The serialized result lists an empty Consents element before PatientID 0, so both
            // the element order and the empty case are fixed here.
            Assert.Contains("<GetConsentsResult><Consents /><PatientID>0</PatientID></GetConsentsResult>", answer);
        }

        [Fact]
        public void TemplatePickerLinksFollowTemplateTypeAndOwnTemplates()
        {
            var site = new Site();
            var referral = site.Get("SelTemplateExample.aspx");
            // Without a templateType in the query, the pickers use Referral. The "Mine" picker
            // passes showMyTemplates=1 and the "Shared" picker passes 0.
            Assert.Equal("/selectFromTemplates.aspx?siteID=1&templateType=Referral&showMyTemplates=1", Link(referral, "selTemplateMine_hrefSelectFromTemplates"));
            Assert.Equal("/selectFromTemplates.aspx?siteID=1&templateType=Referral&showMyTemplates=0", Link(referral, "selTemplateShared_hrefSelectFromTemplates"));
            Assert.Equal("/template.aspx?parentId=1&data=1", Link(referral, "selTemplateMine_hrefSaveTemplate"));
            // [^>]* keeps the match inside one tag, so only the "Shared" picker's save link is
            // hidden.
            Assert.DoesNotMatch("id=\"selTemplateMine_hrefSaveTemplate\"[^>]*display:none", referral.Html);
            Assert.Matches("id=\"selTemplateShared_hrefSaveTemplate\"[^>]*display:none", referral.Html);

            var exam = site.Get("SelTemplateExample.aspx?templateType=PediSANEGeneralExam");
            // For the exam template type the link also carries specialtyID=1, placed before
            // showMyTemplates.
            Assert.Equal("/selectFromTemplates.aspx?siteID=1&templateType=PediSANEGeneralExam&specialtyID=1&showMyTemplates=1", Link(exam, "selTemplateMine_hrefSelectFromTemplates"));
        }

        static string Link(Page page, string id)
        {
            // Captures the href of the tag with this id, provided id comes before href in that
            // tag. HtmlDecode turns &amp; back into & so the result compares with a plain query
            // string. When nothing matches, the result is "" and the assertion fails rather than
            // throwing.
            return WebUtility.HtmlDecode(Regex.Match(page.Html, "id=\"" + id + "\"[^>]*href=\"([^\"]*)\"").Groups[1].Value);
        }
    }
}
