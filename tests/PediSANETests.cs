/*
 * Drives the PediSANE form through a Site session: each test opens a new exam, posts it with
 * btnSubmit and takes the new document id from the saved page's script. It then checks the host's
 * documents table, the section rows in the plug-in database and the read view. The helpers count
 * section panels, read a label's raw inner HTML, and strip form fields so that a value is only
 * found where it is displayed as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Plugins.Tests
{
    /// <summary>The PediSANE exam form (default.aspx and its twelve sections), each test on a new exam under referral 2.</summary>
    public class PediSANETests
    {
        /// <summary>
        /// With no id in the query, the page opens in edit mode, which the first test checks as
        /// twelve pnlEdit panels.
        /// </summary>
        const string NewExam = "Plugins/PediSANEProtocol/default.aspx?pidt=Referral&pid=2";
        /// <summary>
        /// Table names in the plug-in database, each expected to hold exactly one row per saved
        /// DocumentID.
        /// </summary>
        static readonly string[] Sections = { "incidentinfo", "medicalhistory", "socialhistory", "developmentalhistory", "physicalexam", "anogenitalexam",
            "femalegenitalexam", "malegenitalexam", "anorectalexam", "genitalexamassessment", "planofcarealternative", "dischargeinfoalternative" };
        /// <summary>
        /// These boxes are blanked on submit so that their categories' entries come only from the
        /// hidden lst fields.
        /// </summary>
        static readonly string[] CategoryBoxes = { "txtHEENT", "txtRespCV", "txtAbdomen", "txtMuscul", "txtSkin", "txtEPosition", "txtEMethod", "txtEEquip" };

        /// <summary>
        /// The saved page calls parent.formChanged with the new id. If that call is absent, the
        /// group is empty and int.Parse throws, failing the test.
        /// </summary>
        static int Saved(Page page)
        {
            return int.Parse(Regex.Match(page.Html, @"parent\.formChanged\((\d+)\)").Groups[1].Value);
        }

        /// <summary>
        /// The database name is given without the run suffix, which Site.Query appends. Single
        /// throws when a section has no row or more than one row for the document.
        /// </summary>
        static Dictionary<string, object> Row(string table, int documentID)
        {
            return Site.Query("fppedisaneprotocol", "select * from " + table + " where DocumentID = @0", documentID).Single();
        }

        /// <summary>
        /// Counts elements whose id is a uc-prefixed container id plus _panel, so one panel per
        /// section gives 12.
        /// </summary>
        static int Panels(Page page, string panel)
        {
            return Regex.Matches(page.Html, "id=\"uc\\w+_" + panel + "\"").Count;
        }

        /// <summary>The page's visible text with its form fields left out.</summary>
        static string Shown(Page page)
        {
            return Regex.Replace(page.Html, "<input[^>]*>|<textarea.*?</textarea>|<select.*?</select>", "", RegexOptions.Singleline);
        }

        static string Label(Page page, string id)
        {
            // The inner HTML is returned undecoded, so callers compare entities such as &amp; and
            // markup such as <br /> as the page sends them.
            return Regex.Match(page.Html, "id=\"uc\\w+_" + id + "\">(.*?)</span>", RegexOptions.Singleline).Groups[1].Value;
        }

        [Fact]
        public void NewExamSavesEverySectionAndReadsItBack()
        {
            var site = new Site();
            var page = site.Get(NewExam);
            Assert.Equal(12, Panels(page, "pnlEdit"));
            // Posted names look like container$txtX, and the second segment is the control id. The
            // ordinal sort puts uppercase before lowercase, so txtAVerge ('V' 0x56) comes before
            // txtAbdomen ('b' 0x62).
            var wnl = page.Fields.Where(f => f.Value == "WNL").Select(f => f.Key.Split('$')[1]).OrderBy(n => n, StringComparer.Ordinal);
            Assert.Equal("txtAVerge txtAbdomen txtAnalDi txtAnus txtButtocks txtCHood txtCervix txtFossaNav txtGPenis txtHEENT txtHymen txtLabMaj txtLabMin " +
                "txtMuscul txtPCFour txtPSkin txtRespCV txtSkin txtUrethMeat txtUrethra txtVagina txtVestibule", string.Join(" ", wnl));

            // every text field gets its own value; the category boxes' entries go in the lists' hidden fields, as the page's script sends them
            string u = Guid.NewGuid().ToString("N").Substring(0, 8);
            // A key such as container$txtHeight gets the value Height-<u>, so every typed value is
            // unique to this run and can be found again wherever it is stored.
            var fields = page.Fields.Keys.Where(k => k.Contains("$txt")).ToDictionary(k => k, k => k.Split('$')[1].Substring(3) + "-" + u);
            foreach (string box in CategoryBoxes)
                fields[page.NameOf(box)] = "";
            // The list stores this entry as the code oralpet and shows it again as Oral petechiae.
            fields["hidlstHEENT"] = "Oral petechiae";
            fields["hidlstEPosition"] = "Knee-chest";
            // A checked box posts "on", as Page records for boxes that have no value attribute.
            fields["chkMOnsetNA"] = fields["chkDevAppr"] = "on";
            // The radio group posts the chosen button's id; it reads back as true and is shown as
            // Yes.
            fields["MensCurr"] = "rbMensCurrYes";
            var saved = site.Click(page, "btnSubmit", fields);
            int id = Saved(saved);

            // The host lists the new document with the id in cell 0, the exam title in cell 2 and
            // 2 in cells 3 and 4.
            Assert.Contains(site.HostRows("documents"), r => r[0] == id.ToString() && r[2] == "PediSANE Exam" && r[3] == "2" && r[4] == "2");
            var stored = Sections.SelectMany(t => Row(t, id).Values).Select(Convert.ToString).ToList();
            var typed = fields.Where(f => f.Value.EndsWith(u)).Select(f => f.Value).ToList();
            // Values are matched against every column of all twelve rows, so this passes whatever
            // column a value lands in. Lines below pin some exact mappings, such as txtUrethMeat
            // into column UreathMeat.
            Assert.Empty(typed.Except(stored));
            Assert.Equal("oralpet", Row("physicalexam", id)["HEENT"]);
            Assert.Equal("kneechest", Row("anogenitalexam", id)["EPosition"]);
            Assert.Equal("LabMajDesc-" + u, Row("femalegenitalexam", id)["LabMajDesc"]);
            Assert.Equal("UrethMeat-" + u, Row("malegenitalexam", id)["UreathMeat"]);
            Assert.True(Convert.ToBoolean(Row("medicalhistory", id)["MOnsetNA"]) && Convert.ToBoolean(Row("medicalhistory", id)["MensCurr"]));
            Assert.True(Convert.ToBoolean(Row("developmentalhistory", id)["DevAppr"]));

            // The page returned by the submit and a fresh GET by id must both render the same read
            // view.
            foreach (var shown in new[] { saved, site.Get("Plugins/PediSANEProtocol/default.aspx?id=" + id) })
            {
                Assert.Equal(new[] { 12, 0 }, new[] { Panels(shown, "pnlRead"), Panels(shown, "pnlEdit") });
                // Shown removes form fields, so each typed value must appear as displayed text and
                // not merely as a leftover input value.
                Assert.Empty(typed.Where(v => !Shown(shown).Contains(v)));
                Assert.Equal("Oral petechiae", Label(shown, "lblHEENT"));
                Assert.Equal("Yes", Label(shown, "lblMensCurr"));
                Assert.Equal("Appropriate to chronological age", Label(shown, "lblDevAppr"));
            }
        }

        [Fact]
        public void CategoryListsStoreCodesOfTheirOwnListAndShowValues()
        {
            var site = new Site();
            var page = site.Get(NewExam);
            // Entries are joined with ",,,". The empty HEENT list must store an empty string.
            var fields = new Dictionary<string, string> { { "hidlstSkin", "WNL,,,Bruising,,,Scar & graze" }, { "hidlstEEquip", "Otoscope,,,Colposcope" }, { "hidlstHEENT", "" } };
            var saved = site.Click(page, "btnSubmit", fields);
            int id = Saved(saved);

            // "Bruising" is a value of the abdomen list, not of the skin list: there it is text of its own
            Assert.Equal("wnl,,,Bruising,,,Scar & graze", Row("physicalexam", id)["Skin"]);
            Assert.Equal("otoscope,,,colpo", Row("anogenitalexam", id)["EEquip"]);
            Assert.Equal("", Row("physicalexam", id)["HEENT"]);

            var opened = site.Get("Plugins/PediSANEProtocol/default.aspx?id=" + id);
            // The label joins shown entries with <br /> and encodes the ampersand of the free
            // text.
            Assert.Equal("WNL<br />Bruising<br />Scar &amp; graze", Label(opened, "lblSkin"));
            Assert.Equal("Otoscope<br />Colposcope", Label(opened, "lblEEquip"));
            Assert.Equal("", Label(opened, "lblHEENT"));

            var editing = site.Click(opened, "btnEdit");
            string list = Regex.Match(editing.Html, "id=\"ucPhysical_lstSkin\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value;
            // Editing rebuilds the select from the stored value: the known codes are shown by name
            // and the free text is shown as typed, in saved order.
            Assert.Equal(new[] { "WNL", "Bruising", "Scar & graze" }, Regex.Matches(list, ">([^<]*)</option>").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)));

            var again = site.Click(editing, "btnSubmit", new Dictionary<string, string> { { "hidlstSkin", "Abrasions" }, { "hidlstEEquip", "Otoscope,,,Colposcope" } });
            // The posted list replaces the stored one entirely, so the single entry Abrasions is
            // saved as abras.
            Assert.Equal("abras", Row("physicalexam", id)["Skin"]);
            Assert.Equal("Abrasions", Label(again, "lblSkin"));
        }

        [Fact]
        public void EditAndCancelSwitchEverySectionsPanels()
        {
            var site = new Site();
            var page = site.Get(NewExam);
            // Exams are counted before cancelling so the test can show that a cancelled new exam
            // adds no document.
            int exams = site.HostRows("documents").Count(r => r[2] == "PediSANE Exam");
            var closed = site.Click(page, "btnCancel");
            Assert.Contains("parent.formClosed()", closed.Html);
            Assert.Equal(exams, site.HostRows("documents").Count(r => r[2] == "PediSANE Exam"));

            // The original new-exam page is posted again; its recorded fields still make a valid
            // submit, which saves one exam.
            int id = Saved(site.Click(page, "btnSubmit", new Dictionary<string, string> { { "txtHeight", "118 cm" } }));
            var read = site.Get("Plugins/PediSANEProtocol/default.aspx?id=" + id);
            Assert.Equal(new[] { 12, 0 }, new[] { Panels(read, "pnlRead"), Panels(read, "pnlEdit") });
            // The read view offers only btnEdit.
            Assert.True(read.Has("btnEdit") && !read.Has("btnSubmit") && !read.Has("btnCancel"));

            var editing = site.Click(read, "btnEdit");
            Assert.Equal(new[] { 0, 12 }, new[] { Panels(editing, "pnlRead"), Panels(editing, "pnlEdit") });
            Assert.True(!editing.Has("btnEdit") && editing.Has("btnSubmit") && editing.Has("btnCancel"));
            // Edit mode refills the box from the stored row.
            Assert.Equal("118 cm", editing.Fields[editing.NameOf("txtHeight")]);

            // Changes posted with Cancel are dropped, so both the read label and a fresh edit show
            // the saved values.
            var cancelled = site.Click(editing, "btnCancel", new Dictionary<string, string> { { "txtHeight", "unsaved" }, { "chkMOnsetNA", "on" } });
            Assert.Equal(new[] { 12, 0 }, new[] { Panels(cancelled, "pnlRead"), Panels(cancelled, "pnlEdit") });
            Assert.Equal("118 cm", Label(cancelled, "lblHeight"));
            var reopened = site.Click(cancelled, "btnEdit");
            Assert.Equal("118 cm", reopened.Fields[editing.NameOf("txtHeight")]);
            // the N/A box checked and cancelled is unchecked again, as saved
            Assert.False(reopened.Fields.ContainsKey(editing.NameOf("chkMOnsetNA")));

            // The values contain &, < and >, to show that the read labels encode them.
            var again = site.Click(reopened, "btnSubmit", new Dictionary<string, string>
            {
                { "txtHeight", "119 cm" }, { "txtPCP", "Lee & Park <Pediatrics>" }, { "txtRespAddr", "Flat 2 <rear>" },
                { "txtButtocks", "Bruise < 2 cm" }, { "txtGenExamAssessBody", "Findings <normal> & consistent" }
            });
            Assert.Equal("119 cm", Label(again, "lblHeight"));
            Assert.Equal("119 cm", Row("physicalexam", id)["Height"]);
            // The reopened form had the box unchecked, and submitting it stores false.
            Assert.False(Convert.ToBoolean(Row("medicalhistory", id)["MOnsetNA"]));
            // typed text is shown as text
            Assert.Equal(new[] { "Lee &amp; Park &lt;Pediatrics&gt;", "Flat 2 &lt;rear&gt;", "Bruise &lt; 2 cm", "Findings &lt;normal&gt; &amp; consistent" },
                new[] { Label(again, "lblPCP"), Label(again, "lblRespAddr"), Label(again, "lblButtocks"), Label(again, "lblGenExAssess") });
        }
    }
}
