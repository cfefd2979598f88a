/*
 * Checks that requesting the TelnoZa install page registers the plug-in with the host, and that
 * requesting it again changes nothing. Registrations flattens three host tables, read through
 * Site.HostRows, into one string, so the second check compares the whole registration at once.
 */
using System.Linq;
using Xunit;

namespace Plugins.Tests
{
    public class InstallTests
    {
        const string ExamGuid = "8edc76d8-05d8-472a-8b03-54f03ca89c01", ReportGuid = "b9fd5b75-e636-4780-87d9-421709d1314e";

        static string Registrations(Site site)
        {
            var assemblies = site.HostRows("passemblies").Where(r => r[1] == "FormPlugin-TelnoZa.dll").Select(r => r[0] + ":" + r[4]).ToList();
            // Each matching type row becomes cell 3, a '>' and the second space-separated word of
            // cell 5, giving for example Referral>HighResAnoscopyReport.
            var types = site.HostRows("documenttypes").Where(r => r[2] == ExamGuid || r[2] == ReportGuid).Select(r => r[3] + ">" + r[5].Split(' ')[1]);
            int specialties = site.HostRows("specialties").Count(r => r[1] == "Anoscopy");
            return string.Join(",", assemblies) + " | " + string.Join(",", types) + " | " + specialties;
        }

        [Fact]
        public void InstallRegistersThePlugInOnce()
        {
            var site = new Site();
            var page = site.Get("Plugins/TelnoZa/Install.aspx");
            Assert.Equal(200, page.Status);
            string registered = Registrations(site);
            Assert.Matches(@"^\d+:TelnoZaForm,\d+:HighResAnoscopyReport \| Patient>TelnoZaForm,Root>TelnoZaForm,Site>TelnoZaForm,Referral>TelnoZaForm,Referral>HighResAnoscopyReport \| 1$", registered);

            site.Get("Plugins/TelnoZa/Install.aspx");
            // The string includes the assembly row ids, so it only stays equal if the second
            // request neither added nor renumbered any row.
            Assert.Equal(registered, Registrations(site));
        }
    }
}
