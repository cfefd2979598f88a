/*
 * Drives the anoscopy report page and the image fix-up page through a started site. Each test
 * first creates an exam under referral 1 with NewExamOnReferral1, then gets pages and clicks their
 * buttons. It checks the rendered HTML, the host page's documents and audit tables (read with
 * HostRows), and the plug-in database rows (read with ReportRows or Site.Query). Documents from
 * other tests may already be listed, so the helpers take the last matching row, and the cancel
 * check counts reports before and after.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Plugins.Tests
{
    /// <summary>The anoscopy report and the image fix-up page, run from the host page through the started site.</summary>
    public class HighResAnoscopyReportTests
    {
        const string Exam = "Plugins/TelnoZa/TelnoZaForm.aspx", Report = "Plugins/TelnoZa/HighResAnoscopyReport.aspx";
        const string ReportType = "DALMETEC High Resolution Anoscopy Report";
        const string Diagnosis = "Low-grade squamous intraepithelial lesion (LSIL) on anal cytology.";

        /// <summary>A new exam under the seed's referral 1 (patient 1), with lesion A from the seed's image document; its document id.</summary>
        static string NewExamOnReferral1(Site site, string hpi)
        {
            site.Install();
            // hidlstLesionAChars posts the lesion's characteristics comma-separated, with empty
            // entries between them. The report later shows only the non-empty ones.
            site.Click(site.Get(Exam + "?pidt=Referral&pid=1"), "btnSubmit", new Dictionary<string, string>
            {
                ["txtExamProvider"] = "Dana Keller", ["txtExamDate"] = "05/06/2026", ["txtHPI"] = hpi,
                ["hidLesionASrc"] = "did=1", ["txtLesionAClock"] = "3 o'clock", ["hidlstLesionAChars"] = "Acetowhite,,,Raised"
            });
            // In the host page's documents table, column 0 is the id, 2 the type name and 4 the
            // referral id. Taking the last match relies on the new exam being listed after any
            // earlier one on referral 1.
            return site.HostRows("documents").Last(r => r[2] == "DALMETEC Anoscopy" && r[4] == "1")[0];
        }

        /// <summary>A report saved under referral 1 with these fields changed; the read page it shows.</summary>
        static Page SaveReport(Site site, IDictionary<string, string> fields = null)
        {
            return site.Click(site.Get(Report + "?pidt=Referral&pid=1"), "btnSubmit", fields);
        }

        static string ReportDocumentID(Site site)
        {
            return site.HostRows("documents").Last(r => r[2] == ReportType)[0];
        }

        static List<Dictionary<string, object>> ReportRows(string documentID)
        {
            // Reads the report table directly, with @0 bound to the integer id, so the tests see
            // what the save wrote rather than what the page shows.
            return Site.Query("fptelnoza", "SELECT * FROM highresanoscopyreport WHERE DocumentID = @0", int.Parse(documentID));
        }

        [Fact]
        public void NewReportFillsItsDefaultsFromTheExamAndTheConsultationShowsTheLesionsAndSaveWritesTheDocumentAndTheRow()
        {
            var site = new Site();
            // The 32-hex-digit Guid is cut to 6 digits, which makes this history text unique. That
            // way the default taken from the exam can't come from an older exam.
            string hpi = "Itching " + Guid.NewGuid().ToString("N").Substring(0, 6);
            string examID = NewExamOnReferral1(site, hpi);

            var page = site.Get(Report + "?pidt=Referral&pid=1");
            // A report opened with a parent and no id starts in edit mode.
            Assert.True(page.Has("pnlEdit"));
            Assert.False(page.Has("pnlRead"));
            Assert.Equal("Presents for anal cytology and high-resolution anoscopy per ISTA study protocol.", page.Fields["txtReasonForVisit"]);
            // The brief clinical history defaults to the HPI typed into the exam.
            Assert.Equal(hpi, page.Fields["txtBriefCH"]);
            Assert.StartsWith("The patient was brought into the examining room", page.Fields["txtProcedure"]);
            Assert.Equal(Diagnosis, page.Fields["txtDiagnosis"]);
            Assert.Matches("<tr id=\"trLesionA\">", page.Html);
            // The lesion image is inlined as a base64 data URI rather than linked.
            Assert.Matches("<img id=\"imgLesionA\" src=\"data:image/png;base64,/9j/", page.Html);
            Assert.Equal("3 o'clock", page.Fields["txtLesionAClock"]);
            // "Acetowhite,,,Raised" from the exam gives exactly two options, in order: the empty
            // entries produce no options.
            Assert.Matches("<option value=\"Acetowhite\">Acetowhite</option>\\s*<option value=\"Raised\">Raised</option>", page.Html);
            // Lesion B's row is rendered hidden here, because no lesion B image is available at
            // this point. The last test shows it once its file holds an image.
            Assert.Matches("<tr id=\"trLesionB\" style=\"display:none\">", page.Html);

            // Angle brackets in the pathology check that the text is stored raw and only encoded
            // on display.
            var saved = site.Click(page, "btnSubmit", new Dictionary<string, string> { ["txtExamFindings"] = "Acetowhite lesion at 3 o'clock", ["txtPathology"] = "AIN 1 <LSIL>" });
            Assert.True(saved.Has("pnlRead"));
            string documentID = ReportDocumentID(site);
            // Skipping 2 and taking 3 yields the type name, patient id and referral id, so the new
            // document hangs under patient 1 and referral 1.
            Assert.Equal(new[] { ReportType, "1", "1" }, site.HostRows("documents").Single(r => r[0] == documentID).Skip(2).Take(3));
            Assert.Equal(documentID, saved.Fields["hidDocumentID"]);
            // RaiseFormChangedForDocument writes DocumentID into the script, and DocumentID is -1
            // while no document exists. Finding the new id shows the script was registered after
            // the save.
            Assert.Contains("parent.formChanged(" + documentID + ")", saved.Html);
            var row = ReportRows(documentID).Single();
            Assert.Equal(hpi, row["BriefClinicalHist"]);
            Assert.Equal("AIN 1 <LSIL>", row["Pathology"]);
            Assert.Equal(Diagnosis, row["Diagnosis"]);
            // The stored procedure default ends with a typographic apostrophe, unlike the straight
            // one typed in the lesion clock.
            Assert.EndsWith("the anterior was the 6 o’clock position.", (string)row["Procedure"]);

            var opened = site.Get(Report + "?id=" + documentID);
            Assert.True(opened.Has("pnlRead"));
            Assert.False(opened.Has("pnlEdit"));
            // An opened report shows only the read panel, with Edit but no Submit.
            Assert.False(opened.Has("btnSubmit"));
            Assert.True(opened.Has("btnEdit"));
            Assert.Equal("05/06/2026", opened.Text("lblDateOfVisit"));
            Assert.Equal("03/14/1979", opened.Text("lblDOB"));
            Assert.Equal(hpi, opened.Text("lblBriefClinicalHistory"));
            Assert.Equal("AIN 1 <LSIL>", opened.Text("lblPathology"));
            // Text gives the decoded label, while the raw HTML holds the encoded brackets.
            Assert.Contains("AIN 1 &lt;LSIL&gt;", opened.Html);
            Assert.Equal(Diagnosis, opened.Text("lblDiagnosis"));
            Assert.Matches("3 o'clock .*Acetowhite +Raised", opened.Text("lblLesionARead"));
            Assert.Matches("<img id=\"imgLesionARead\" src=\"data:image/png;base64,/9j/", opened.Html);
            // In the audit table, column 8 is ObjectID. Skip 1, Take 3 gives Action, Source and
            // the user name, and column 9 holds ObjectAddtnl.
            var audit = site.HostRows("audit").Last(r => r[8] == documentID);
            Assert.Equal(new[] { "Open", "Form", "dkeller" }, audit.Skip(1).Take(3));
            Assert.Equal("HighResAnoscopyReport", audit[9]);

            // an exam with "Other" checked among a lesion's characteristics and no text for it still opens, on both pages
            Site.Query("fptelnoza", "UPDATE telnoza SET dgm_ac___41 = '1', lesion_a_char_o = NULL WHERE DocumentID = @0", int.Parse(examID));
            // Both the report's defaults and the exam's read label must still list the other
            // characteristics after this update.
            Assert.Matches("<option value=\"Acetowhite\">", site.Get(Report + "?pidt=Referral&pid=1").Html);
            Assert.Contains("Acetowhite", site.Get(Exam + "?id=" + examID).Text("lblLesionARead"));
        }

        [Fact]
        public void EditCancelAndSaveAgainAndCancelOfANewReportClosesIt()
        {
            var site = new Site();
            NewExamOnReferral1(site, "Bleeding");
            SaveReport(site, new Dictionary<string, string> { ["txtPathology"] = "AIN 1" });
            string documentID = ReportDocumentID(site);

            // Edit reloads the saved values and the lesion rows into the edit panel.
            var edit = site.Click(site.Get(Report + "?id=" + documentID), "btnEdit");
            Assert.True(edit.Has("pnlEdit"));
            Assert.Equal("AIN 1", edit.Fields["txtPathology"]);
            Assert.Matches("<tr id=\"trLesionA\">", edit.Html);

            // The changed pathology posted with Cancel must reach neither the label nor the row.
            var cancelled = site.Click(edit, "btnCancel", new Dictionary<string, string> { ["txtPathology"] = "Not kept" });
            Assert.True(cancelled.Has("pnlRead"));
            Assert.Equal("AIN 1", cancelled.Text("lblPathology"));
            Assert.Equal("AIN 1", ReportRows(documentID).Single()["Pathology"]);

            // Edit then Submit on the same document updates its one row (627) and adds no second
            // document (628).
            var saved = site.Click(site.Click(cancelled, "btnEdit"), "btnSubmit", new Dictionary<string, string> { ["txtPathology"] = "AIN 2", ["txtDiagnosis"] = "HSIL" });
            Assert.True(saved.Has("pnlRead"));
            Assert.Equal("AIN 2", saved.Text("lblPathology"));
            Assert.Equal("HSIL", saved.Text("lblDiagnosis"));
            var row = ReportRows(documentID).Single();
            Assert.Equal(new object[] { "AIN 2", "HSIL" }, new[] { row["Pathology"], row["Diagnosis"] });
            Assert.Single(site.HostRows("documents"), r => r[0] == documentID);

            // a report not saved yet is closed by Cancel, and nothing is written
            int reports = site.HostRows("documents").Count(r => r[2] == ReportType);
            // Cancel on a report that has no document yet registers the formClosed script instead
            // of returning to read mode.
            var closed = site.Click(site.Get(Report + "?pidt=Referral&pid=1"), "btnCancel");
            Assert.Contains("parent.formClosed()", closed.Html);
            Assert.Equal(reports, site.HostRows("documents").Count(r => r[2] == ReportType));
        }

        [Fact]
        public void SavedValuesWinOverTheDefaultsAndANewReportStillGetsThem()
        {
            var site = new Site();
            NewExamOnReferral1(site, "Pain");
            SaveReport(site, new Dictionary<string, string>
            {
                ["txtReasonForVisit"] = "Follow-up", ["txtBriefCH"] = "None", ["txtProcedure"] = "Short procedure", ["txtDiagnosis"] = "Normal"
            });
            string documentID = ReportDocumentID(site);

            var edit = site.Click(site.Get(Report + "?id=" + documentID), "btnEdit");
            // On edit, the saved values replace every default.
            Assert.Equal(new[] { "Follow-up", "None", "Short procedure", "Normal" },
                new[] { edit.Fields["txtReasonForVisit"], edit.Fields["txtBriefCH"], edit.Fields["txtProcedure"], edit.Fields["txtDiagnosis"] });

            var fresh = site.Get(Report + "?pidt=Referral&pid=1");
            // A new report still takes its defaults from the exam, not from the last saved report.
            Assert.Equal("Pain", fresh.Fields["txtBriefCH"]);
            Assert.Equal(Diagnosis, fresh.Fields["txtDiagnosis"]);
            Assert.StartsWith("The patient was brought", fresh.Fields["txtProcedure"]);
        }

        [Fact]
        public void DeleteFromTheHostPageRemovesTheReportRowAndTheDocument()
        {
            var site = new Site();
            NewExamOnReferral1(site, "Itching");
            SaveReport(site);
            string documentID = ReportDocumentID(site);
            Assert.Single(ReportRows(documentID));

            // Posts the host page's delete form. HostPage finds the public delete(int) of the form
            // class registered for the document's type, calls it by reflection, and reports the
            // outcome in the paragraph with id "deleted".
            var deleted = site.Click(site.Get("Default.aspx"), "delete", new Dictionary<string, string> { ["delete"] = documentID });
            Assert.Equal("Deleted document " + documentID, deleted.Text("deleted"));
            Assert.DoesNotContain(site.HostRows("documents"), r => r[0] == documentID);
            // The plug-in's delete removes both the host document and its report row.
            Assert.Empty(ReportRows(documentID));
        }

        [Fact]
        public void FixBase64ToRefWritesTheBase64ImagesAsLesionFilesAndStoresTheirPaths()
        {
            var site = new Site();
            string documentID = NewExamOnReferral1(site, "Itching");
            string select = "SELECT exam_image1, exam_image2, exam_image3, exam_image4, exam_image5 FROM uclalabresult WHERE DocumentID = @0";
            var paths = Site.Query("fptelnoza", select, int.Parse(documentID)).Single();
            // The exam's save stored lesion A's image as a file path with backslashes, which are
            // turned into slashes before reading. Deleting that file and putting its bytes into
            // the column as base64 makes the fix-up page write the file again.
            byte[] jpeg = File.ReadAllBytes(((string)paths["exam_image1"]).Replace('\\', '/'));
            // One byte longer than the first image, so the check on the written files shows that
            // each field's own bytes were written, not a copy of one image.
            byte[] other = jpeg.Concat(new byte[] { 0 }).ToArray();
            File.Delete(((string)paths["exam_image1"]).Replace('\\', '/'));
            // exam_image4 gets plain text that is not base64, and exam_image3 and exam_image5 are
            // left as they were.
            Site.Query("fptelnoza", "UPDATE uclalabresult SET exam_image1 = @0, exam_image2 = @1, exam_image4 = @2 WHERE DocumentID = @3",
                Convert.ToBase64String(jpeg), Convert.ToBase64String(other), "to follow, on paper", int.Parse(documentID));

            Assert.Equal(200, site.Get("Plugins/TelnoZa/FixBase64ToRef.aspx").Status);

            var fixedPaths = Site.Query("fptelnoza", select, int.Parse(documentID)).Single();
            string folder = "/1/" + documentID + "/Lesion";
            // i indexes "ABCDE" from 1: for example, i = 2 gives 'B', so exam_image2 must end in
            // "/1/<id>/LesionB.jpg". Field 4 is skipped because it holds no image.
            foreach (int i in new[] { 1, 2, 3, 5 })
                Assert.EndsWith(folder + "ABCDE"[i - 1] + ".jpg", ((string)fixedPaths["exam_image" + i]).Replace('\\', '/'));
            // a field that holds no image keeps its text
            Assert.Equal("to follow, on paper", fixedPaths["exam_image4"]);
            // A field that already held a path keeps it; its file is empty (697) and is not
            // rewritten.
            Assert.Equal(paths["exam_image3"], fixedPaths["exam_image3"]);
            Assert.Equal(jpeg, File.ReadAllBytes(((string)fixedPaths["exam_image1"]).Replace('\\', '/')));
            // The second file holds the extra zero byte, so it was written from its own field.
            Assert.Equal(other, File.ReadAllBytes(((string)fixedPaths["exam_image2"]).Replace('\\', '/')));
            Assert.Equal(0, new FileInfo(((string)fixedPaths["exam_image3"]).Replace('\\', '/')).Length);

            // the report shows the exam's lesion B now that its file holds an image
            Assert.Matches("<tr id=\"trLesionB\">", site.Get(Report + "?pidt=Referral&pid=1").Html);
        }
    }
}
