/*
 * Runs the anoscopy exam plug-in form end to end through a started site and checks what each step
 * leaves in the host's tables, the plug-in database and the saved lesion files. Helpers chain
 * together: NewPatientExam installs and saves the patient step, SaveExam posts the exam fields,
 * and the row helpers find the patient, the exam document and its plug-in row again. The tests
 * share the site's data, so each new patient gets a fresh visible id and lookups pick the latest
 * matching row. The tests cover validation, patient matching, the open, edit, cancel and lock
 * paths, the host page's delete, and threaded comments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The tests share one started site: run them one at a time, so that Install is never run twice at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plugins.Tests
{
    /// <summary>The anoscopy exam form and its comment block, run from the host page through the started site.</summary>
    public class TelnoZaFormTests
    {
        /// <summary>
        /// Relative path of the form under the site; the query strings added to it choose the
        /// parent (pidt and pid) or an existing document (id).
        /// </summary>
        const string Form = "Plugins/TelnoZa/TelnoZaForm.aspx";

        static string NewVisibleID()
        {
            // A "T" plus the first 8 hex digits of a hyphen-free GUID, nine characters in all, so
            // each test's patient is new even though rows from earlier tests stay on the shared
            // site and Single lookups by visible id still find one row.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// The birth date is month/day/year: the saved patient row shows it as 1980-04-05. The last
        /// name embeds the visible id so that name-based matching can be aimed at one patient.
        /// </summary>
        static Dictionary<string, string> PatientFields(string visibleID)
        {
            return new Dictionary<string, string>
            {
                ["txtFirstName"] = "Jo", ["txtLastName"] = "L" + visibleID, ["txtVisibleID"] = visibleID,
                ["txtDateOfBirth"] = "04/05/1980", ["txtGender"] = "Female"
            };
        }

        /// <summary>A new exam under a site: the patient step saved, the form left in edit mode for the exam itself.</summary>
        static Page NewPatientExam(Site site, string visibleID, int siteID = 1)
        {
            site.Install();
            var page = site.Get(Form + "?pidt=Site&pid=" + siteID);
            // The first submit saves only the patient step; the page it returns is the one
            // SaveExam posts again.
            return site.Click(page, "btnSubmit", PatientFields(visibleID));
        }

        static Page SaveExam(Site site, Page page)
        {
            // Coded values are stored, not the text: "3 o'clock" lands as dgm_a "3" and "Mass" as
            // dre "2". List fields are joined with ",,,", and lesion A's source "did=1" names the
            // seed's document 1.
            return site.Click(page, "btnSubmit", new Dictionary<string, string>
            {
                ["txtExamProvider"] = "Dana Keller", ["txtExamDate"] = "05/06/2026", ["txtHPI"] = "Itching",
                ["txtDRE"] = "Mass", ["hidlstMeds"] = "Tenofovir,,,Aspirin",
                ["hidLesionASrc"] = "did=1", ["txtLesionAClock"] = "3 o'clock", ["hidlstLesionAChars"] = "Acetowhite,,,Raised"
            });
        }

        static string[] PatientRow(Site site, string visibleID)
        {
            // Column 1 holds the visible id and column 0 the patient id that the other helpers key
            // on.
            return site.HostRows("patients").Single(r => r[1] == visibleID);
        }

        static string[] ExamDocumentRow(Site site, string patientID)
        {
            // Column 2 is the document type, 3 the patient id and 4 the referral id. Last is
            // needed because a patient collects several exams, and patient 1 gains one per test.
            return site.HostRows("documents").Last(r => r[2] == "DALMETEC Anoscopy" && r[3] == patientID);
        }

        /// <summary>A new exam saved under the seed's patient 1, whose image document lesion A takes; its document id.</summary>
        static string SavedExamOfPatient1(Site site)
        {
            site.Install();
            SaveExam(site, site.Get(Form + "?pidt=Patient&pid=1"));
            return ExamDocumentRow(site, "1")[0];
        }

        static string ExamDocumentID(Site site, string visibleID)
        {
            return ExamDocumentRow(site, PatientRow(site, visibleID)[0])[0];
        }

        static Dictionary<string, object> TelnoZaRow(string documentID)
        {
            // Reads the plug-in's own database directly. Single also asserts that a document has
            // exactly one exam row.
            return Site.Query("fptelnoza", "SELECT * FROM telnoza WHERE DocumentID = @0", int.Parse(documentID)).Single();
        }

        [Fact]
        public void NewExamUnderASiteRejectsAMissingNameABadBirthDateAndNoSite()
        {
            var site = new Site();
            site.Install();
            string visibleID = NewVisibleID();
            var page = site.Get(Form + "?pidt=Site&pid=1");
            // A site parent preselects that site in the site list.
            Assert.Equal("1", page.Fields["lstSites"]);

            var fields = PatientFields(visibleID);
            fields["txtFirstName"] = "";
            fields["txtLastName"] = "";
            fields["txtDateOfBirth"] = "13/45/1980";
            // "0" picks no site, which gives the site error below.
            fields["lstSites"] = "0";
            var result = site.Click(page, "btnSubmit", fields);

            Assert.Contains("The first name is required.", result.Text("fldFirstName"));
            Assert.Contains("The last name is required.", result.Text("fldLastName"));
            Assert.Contains("A valid date is required.", result.Text("fldDateOfBirth"));
            Assert.Contains("You must specify which site this patient is associated with.", result.Text("fldSiteName"));
            // A failed patient step saves no patient row, and the exam panel never appears.
            Assert.DoesNotContain(site.HostRows("patients"), r => r[1] == visibleID);
            Assert.False(result.Has("pnlForm"));
        }

        [Fact]
        public void FullSaveWritesHostPatientReferralDocumentThePlugInRowsAndTheLesionFiles()
        {
            var site = new Site();
            string visibleID = NewVisibleID();
            // Site 2 is used so the saved site name can be checked: it reads South Clinic in the
            // patient row.
            var page = NewPatientExam(site, visibleID, 2);
            Assert.True(page.Has("pnlForm"));

            var read = SaveExam(site, page);
            Assert.True(read.Has("pnlRead"));
            var patient = PatientRow(site, visibleID);
            // Columns 2 to 6: first name, last name, birth date, gender and site name.
            Assert.Equal(new[] { "Jo", "L" + visibleID, "1980-04-05", "Female", "South Clinic" }, patient.Skip(2).Take(5));
            var referral = site.HostRows("referrals").Single(r => r[2] == patient[0]);
            Assert.Equal("Anoscopy", referral[3]);
            string documentID = ExamDocumentRow(site, patient[0])[0];
            // The exam document points at the referral made in the same save.
            Assert.Equal(referral[0], ExamDocumentRow(site, patient[0])[4]);

            var exam = TelnoZaRow(documentID);
            Assert.Equal("1", exam["examiner"]);
            Assert.Equal("05/06/2026", exam["exam_date"]);
            Assert.Equal("2", exam["dre"]);
            Assert.Equal("1", exam["hiv_meds___1"]);
            Assert.Equal("1", exam["comon_meds___2"]);
            Assert.Equal("Aspirin", exam["othermeds"]);
            Assert.Equal("3", exam["dgm_a"]);
            // Acetowhite is stored as a checkbox column, while Raised ends up in the
            // other-characteristic text column.
            Assert.Equal("1", exam["dgm_ac___10"]);
            Assert.Equal("Raised", exam["lesion_a_char_o"]);

            var lab = Site.Query("fptelnoza", "SELECT exam_image1, exam_image2 FROM uclalabresult WHERE DocumentID = @0", int.Parse(documentID)).Single();
            // Backslashes are turned into slashes so the EndsWith check holds whichever separator
            // the stored path used.
            string lesionA = ((string)lab["exam_image1"]).Replace('\\', '/'), lesionB = ((string)lab["exam_image2"]).Replace('\\', '/');
            Assert.EndsWith("/" + patient[0] + "/" + documentID + "/LesionA.jpg", lesionA);
            // lesion A names the seed's image document, which is patient 1's: this patient's exam takes no image from it
            Assert.Equal(0, new FileInfo(lesionA).Length);
            // Lesion B had no source at all, yet a file is still written for it. FileInfo.Length
            // throws if the file is missing, so this also proves the file exists.
            Assert.Equal(0, new FileInfo(lesionB).Length);
        }

        [Fact]
        public void PatientMatchingOffersTheSameVisibleIDOrNameAndBirthDateAtTheSiteAndPickingOneGoesOnWithThem()
        {
            var site = new Site();
            string visibleID = NewVisibleID();
            NewPatientExam(site, visibleID);
            string patientID = PatientRow(site, visibleID)[0];

            // the same last name and birth date at another site is no match: that patient is saved
            string otherSite = NewVisibleID();
            // Site 2 holds no patient with this last name and birth date, so the submit goes
            // straight to the exam panel.
            var elsewhere = site.Get(Form + "?pidt=Site&pid=2");
            var fields = PatientFields(otherSite);
            fields["txtLastName"] = "L" + visibleID;
            Assert.True(site.Click(elsewhere, "btnSubmit", fields).Has("pnlForm"));

            // the same last name and birth date at the same site is a match
            var page = site.Get(Form + "?pidt=Site&pid=1");
            fields = PatientFields(NewVisibleID());
            fields["txtLastName"] = "L" + visibleID;
            var matched = site.Click(page, "btnSubmit", fields);
            // A match emits a script that opens the match list, with one pickPatient call per
            // candidate.
            Assert.Contains("launchMatchedPatients();", matched.Html);
            Assert.Contains("pickPatient(" + patientID + ")", matched.Html);

            // so is the same visible id; picking the patient goes on with them
            page = site.Get(Form + "?pidt=Site&pid=1");
            fields = PatientFields(visibleID);
            // A changed first name does not stop a match on the visible id.
            fields["txtFirstName"] = "Joanna";
            matched = site.Click(page, "btnSubmit", fields);
            Assert.Contains("pickPatient(" + patientID + ")", matched.Html);
            // Only the document from the first exam exists, so a match saves nothing by itself.
            Assert.Single(site.HostRows("documents"), r => r[3] == patientID);

            // Posting the picked id back continues with that patient: no second patient row, and a
            // second exam document.
            var picked = site.Click(matched, "btnNewPatient", new Dictionary<string, string> { ["hidExistingPatientID"] = patientID });
            Assert.True(picked.Has("pnlForm"));
            Assert.Single(site.HostRows("patients"), r => r[1] == visibleID);
            Assert.Equal(2, site.HostRows("documents").Count(r => r[3] == patientID));
        }

        [Fact]
        public void NewExamUnderAnExistingPatientOrReferralGoesStraightToTheExam()
        {
            var site = new Site();
            string visibleID = NewVisibleID();
            NewPatientExam(site, visibleID);
            string patientID = PatientRow(site, visibleID)[0];
            string referralID = site.HostRows("referrals").Single(r => r[2] == patientID)[0];

            // Both parents lead to the same patient. Each pass saves one more exam, posting the
            // form's prefilled values unchanged.
            foreach (string parent in new[] { "Patient&pid=" + patientID, "Referral&pid=" + referralID })
            {
                var page = site.Get(Form + "?pidt=" + parent);
                Assert.Equal(visibleID, page.Fields["txtVisibleID"]);
                // The site chooser is left out when the patient is already known.
                Assert.False(page.Has("trSites"));
                Assert.True(page.Has("pnlForm"));
                Assert.True(site.Click(page, "btnSubmit").Has("pnlRead"));
            }
            var documents = site.HostRows("documents").Where(r => r[3] == patientID).ToList();
            // Three documents: one from NewPatientExam and one per loop pass, in save order.
            Assert.Equal(3, documents.Count);
            Assert.Equal(referralID, documents[2][4]);
            // Two referrals because the patient-parent save added one, while the referral-parent
            // save reused the given referral, as the third document shows.
            Assert.Equal(2, site.HostRows("referrals").Count(r => r[2] == patientID));
        }

        [Fact]
        public void OpenShowsTheReadPanelWithDisplayValuesAndLesionImagesAndAuditsOpen()
        {
            var site = new Site();
            string documentID = SavedExamOfPatient1(site);

            // An id in the query opens the saved exam in read mode.
            var page = site.Get(Form + "?id=" + documentID);
            Assert.True(page.Has("pnlRead"));
            Assert.False(page.Has("pnlEdit"));
            Assert.Equal("Dana Keller", page.Text("lblProvider"));
            Assert.Equal("Mass", page.Text("lblDRERev"));
            // Read mode shows the med list joined with spaces instead of ",,,".
            Assert.Equal("Tenofovir Aspirin", page.Text("lblCurrentMeds"));
            Assert.Matches("3 o'clock .*Acetowhite +Raised", page.Text("lblLesionARead"));
            Assert.Matches("<tr id=\"trLesionARead\">", page.Html);
            // The lesion image is inlined as a data URI, not linked as a file.
            Assert.Matches("<img id=\"imgLesionARead\" src=\"data:image/png;base64,/9j/", page.Html);
            // Lesion B has no image, so its read row is rendered hidden.
            Assert.Matches("<tr id=\"trLesionBRead\" style=\"display:none;\">", page.Html);
            var audit = site.HostRows("audit").Last(r => r[8] == documentID);
            // Columns 1 to 3 hold the action, the kind and the user name; column 8 holds the
            // document id and column 9 the plug-in.
            Assert.Equal(new[] { "Open", "Form", "dkeller" }, audit.Skip(1).Take(3));
            Assert.Equal("TelnoZa", audit[9]);
        }

        [Fact]
        public void EditCancelAndSubmitAgain()
        {
            var site = new Site();
            string documentID = SavedExamOfPatient1(site);

            // Edit refills the inputs from the stored row.
            var edit = site.Click(site.Get(Form + "?id=" + documentID), "btnEdit");
            Assert.True(edit.Has("pnlEdit"));
            Assert.Equal("Dana Keller", edit.Fields["txtExamProvider"]);
            Assert.Equal("Itching", edit.Fields["txtHPI"]);

            // The changed HPI posted with cancel is dropped: the read panel still shows the stored
            // text.
            var cancelled = site.Click(edit, "btnCancel", new Dictionary<string, string> { ["txtHPI"] = "Not kept" });
            Assert.True(cancelled.Has("pnlRead"));
            Assert.Equal("Itching", cancelled.Text("lblHPI"));
            Assert.Matches("<tr id=\"trLesionARead\">", cancelled.Html);

            var saved = site.Click(site.Click(cancelled, "btnEdit"), "btnSubmit", new Dictionary<string, string>
            {
                ["txtHPI"] = "Bleeding", ["hidlstMeds"] = "Tenofovir", ["hidLesionASrc"] = "Removed"
            });
            Assert.True(saved.Has("pnlRead"));
            Assert.Equal("Bleeding", saved.Text("lblHPI"));
            Assert.Equal("Tenofovir", saved.Text("lblCurrentMeds"));
            Assert.Matches("<tr id=\"trLesionARead\" style=\"display:none;\">", saved.Html);
            var exam = TelnoZaRow(documentID);
            Assert.Equal("Bleeding", exam["hpi"]);
            // The med checkbox goes back to "0" once the list no longer carries it.
            Assert.Equal("0", exam["comon_meds___2"]);
            Assert.Equal("Update", site.HostRows("audit").Last(r => r[8] == documentID)[1]);

            // a removed lesion stays removed through the next edit
            var again = site.Click(site.Click(saved, "btnEdit"), "btnSubmit");
            Assert.Matches("<tr id=\"trLesionARead\" style=\"display:none;\">", again.Html);
        }

        [Fact]
        public void LockHidesEditForGood()
        {
            var site = new Site();
            string visibleID = NewVisibleID();
            SaveExam(site, NewPatientExam(site, visibleID));
            string documentID = ExamDocumentID(site, visibleID);

            var page = site.Get(Form + "?id=" + documentID);
            Assert.True(page.Has("btnEdit"));
            // An unlocked exam renders the lock control through this script call.
            Assert.Contains("showLock(true);", page.Html);
            // A postback, not a button click, because the lock control is a link.
            var locked = site.PostBack(page, "lnkLock");
            Assert.False(locked.Has("btnEdit"));
            Assert.Equal(true, TelnoZaRow(documentID)["Lock"]);
            // A fresh GET still hides Edit, so the lock is read back from the stored row, not from
            // page state.
            Assert.False(site.Get(Form + "?id=" + documentID).Has("btnEdit"));
        }

        [Fact]
        public void DeleteFromTheHostPageRemovesTheExamRowTheDocumentAndItsComments()
        {
            var site = new Site();
            string visibleID = NewVisibleID();
            SaveExam(site, NewPatientExam(site, visibleID));
            string documentID = ExamDocumentID(site, visibleID);
            // The add-comment button first opens the box; the next click saves it.
            var page = site.PostBack(site.Get(Form + "?id=" + documentID), "btnAddComment");
            site.Click(page, "btnSaveAddComment", new Dictionary<string, string> { ["txtAddComment"] = "Soon deleted" });
            Assert.Single(site.HostRows("comments"), r => r[4] == documentID);

            // The host page's delete takes the document id as the posted value of its delete
            // field.
            var deleted = site.Click(site.Get("Default.aspx"), "delete", new Dictionary<string, string> { ["delete"] = documentID });
            Assert.Equal("Deleted document " + documentID, deleted.Text("deleted"));
            Assert.DoesNotContain(site.HostRows("documents"), r => r[0] == documentID);
            Assert.DoesNotContain(site.HostRows("comments"), r => r[4] == documentID);
            // The plug-in row goes too, not only the host's document and comment rows.
            Assert.Empty(Site.Query("fptelnoza", "SELECT TelnoZaID FROM telnoza WHERE DocumentID = @0", int.Parse(documentID)));
        }

        [Fact]
        public void AnAddWithTheBoxAsThePartialResponseGaveItSavesNoComment()
        {
            var site = new Site();
            string visibleID = NewVisibleID();
            SaveExam(site, NewPatientExam(site, visibleID));
            string documentID = ExamDocumentID(site, visibleID);

            // The add box is opened by a partial postback through the script manager, and its
            // returned content becomes the page the next click posts.
            var page = site.AsyncPostBack(site.Get(Form + "?id=" + documentID), "ScriptManager1", "upnlAddComment", "btnAddComment");
            site.Click(page, "btnSaveAddComment");
            Assert.DoesNotContain(site.HostRows("comments"), r => r[4] == documentID);
        }

        [Fact]
        public void CommentsAreAddedEditedByTheirAuthorAndRepliedToInThreads()
        {
            var site = new Site();
            string visibleID = NewVisibleID();
            SaveExam(site, NewPatientExam(site, visibleID));
            string documentID = ExamDocumentID(site, visibleID);

            var page = site.PostBack(site.Get(Form + "?id=" + documentID), "btnAddComment");
            page = site.Click(page, "btnSaveAddComment", new Dictionary<string, string> { ["txtAddComment"] = "First look" });
            // After saving, the page tells its parent frame to refresh the comment list for this
            // document.
            Assert.Contains("parent.updateComments('Document_" + documentID + "');", page.Html);
            Assert.Contains("First look", page.Text("comments"));

            // An edit posts only the new text to the first comment's save button.
            page = site.PostBack(site.PostBack(page, "btnEditComment"), "btnSaveEditComment", fields: new Dictionary<string, string> { ["txtEditComment"] = "First look: LSIL" });
            // The reply is sent with a bare newline; it is stored as CRLF, as checked below.
            page = site.PostBack(site.PostBack(page, "btnReplyComment"), "btnSaveReplyComment", fields: new Dictionary<string, string> { ["txtReplyComment"] = "Agreed\nBiopsy at 3:00" });

            var comments = site.HostRows("comments").Where(r => r[4] == documentID).ToList();
            Assert.Equal(3, comments.Count);
            // Column 4 is the document id and column 6 the text. The first row has "0" in column 2
            // and "False" in column 3.
            Assert.Equal(new[] { comments[0][1], "0", "False", "First look" }, new[] { comments[0][1], comments[0][2], comments[0][3], comments[0][6] });
            // An edit is stored as a new row that keeps column 1 of the first comment and sets
            // column 3 to True, so three rows exist after add, edit and reply.
            Assert.Equal(new[] { comments[0][1], "0", "True", "First look: LSIL" }, new[] { comments[1][1], comments[1][2], comments[1][3], comments[1][6] });
            // The reply's column 2 holds the first comment's column 1 value, which is how it joins
            // the thread.
            Assert.Equal(new[] { comments[0][1], "True", "Agreed\r\nBiopsy at 3:00" }, new[] { comments[2][2], comments[2][3], comments[2][6] });

            // Pulls each rendered comment's left margin, its text and whether an edit button
            // follows, so the reply reads "30 Agreed<br />Biopsy at 3:00 editable": indented 30
            // pixels, with the newline rendered as a break.
            var threaded = Regex.Matches(page.Html, "class=\"comment\" style=\"margin-left:(\\d+)px;\">.*?<div class=\"comment-text\">(.*?)</div>(.*?)</div>", RegexOptions.Singleline)
                .Cast<Match>().Select(m => m.Groups[1].Value + " " + m.Groups[2].Value + (m.Groups[3].Value.Contains("btnEditComment") ? " editable" : "")).ToList();
            // a comment with a reply can no longer be edited; the reply can
            Assert.Equal(new[] { "0 First look: LSIL", "30 Agreed<br />Biopsy at 3:00 editable" }, threaded);

            // a refresh of the comments on a form with no document yet shows none
            var refreshed = site.PostBack(site.Get(Form + "?pidt=Site&pid=1"), "upnlComments", "PatialPostBack");
            // Only the status is checked: the refresh must not fail when there is no document.
            Assert.Equal(200, refreshed.Status);
        }
    }
}
