// Stand-in for the host application's own page (Default.aspx at the site's root): it lists what
// the in-memory store holds, opens a document in its DocumentType's view page (?id=N), creates one
// under a site, patient or referral (?pidt=&pid=), and deletes one through the public delete(int)
// of the form class that its document type's plug-in registration names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using SecondOpinion.DataModel;

namespace SecondOpinion
{
    public class HostPage : SOBasePage
    {
        protected System.Web.UI.WebControls.Literal litContent;

        protected void Page_Load(object sender, EventArgs e)
        {
            var html = new StringBuilder();
            int delete;
            if (Request.HttpMethod == "POST" && int.TryParse(Request.Form["delete"], out delete))
                html.Append("<p id=\"deleted\">").Append(Encode(Delete(delete) ? "Deleted document " + delete : "Document " + delete + " was not deleted")).Append("</p>");

            var documentTypes = SODbContext.Rows<DocumentType>().ToList();
            Table(html, "Plug-ins", "passemblies", SODbContext.Rows<PAssembly>(), p => new object[] { p.PAssemblyID, p.DLL, p.Namespece, p.DbContextClass, p.FormClass,
                string.Join("; ", p.Relationships.Select(r => r.Table1 + "." + r.Table1Field + " = " + r.Table2 + "." + r.Table2Field)) });
            Table(html, "Document types", "documenttypes", documentTypes, t => new object[] { t.DocumentTypeID, t.Name, t.GUID, t.ParentIDType, t.ViewPageName,
                t.PAssembly == null ? "" : t.PAssembly.PAssemblyID + " " + t.PAssembly.FormClass });
            Table(html, "Specialties", "specialties", SODbContext.Rows<Specialty>(), s => new object[] { s.SpecialtyID, s.Name });
            Table(html, "Sites", "sites", SODbContext.Rows<Site>(), s => new object[] { s.SiteID, s.Name, New(documentTypes, "Site", s.SiteID) });
            Table(html, "Patients", "patients", SODbContext.Rows<Patient>(), p => new object[] { p.PatientID, p.VisibleID, p.FirstName, p.LastName,
                p.DateOfBirth.ToString("yyyy-MM-dd"), p.Gender, p.Site?.Name, New(documentTypes, "Patient", p.PatientID) });
            Table(html, "Referrals", "referrals", SODbContext.Rows<Referral>(), r => new object[] { r.ReferralID, r.SecondaryID, r.Patient?.PatientID,
                r.Specialty?.Name, r.Body, New(documentTypes, "Referral", r.ReferralID) });
            Table(html, "Documents", "documents", SODbContext.Rows<Document>(), d => new object[] { d.DocumentID, d.Name, d.DocumentType?.Name,
                d.Patient?.PatientID, d.Referral?.ReferralID, d.Comments.Count(c => c.IsCurrent), Actions(d) });
            Table(html, "Comments", "comments", SODbContext.Rows<Comment>(), c => new object[] { c.CommentID, c.Key, c.ParentKey, c.IsCurrent,
                c.Document?.DocumentID, c.Author?.UserName, c.Content });
            Table(html, "Audit entries", "audit", SODbContext.Rows<AuditParams>(), a => new object[] { a.Dt.ToString("s"), a.Action, a.Source, a.CUUsername,
                a.SiteName, a.PatientID, a.ReferralID, a.ObjectType, a.ObjectID, a.ObjectAddtnl });
            Table(html, "New document", "root", new[] { 0 }, r => new object[] { New(documentTypes, "Root", 0) });
            litContent.Text = html.ToString();
        }

        static string Encode(object value)
        {
            return HttpUtility.HtmlEncode(Convert.ToString(value));
        }

        static void Table<T>(StringBuilder html, string title, string id, IEnumerable<T> rows, Func<T, object[]> cells)
        {
            html.Append("<h2>").Append(title).Append("</h2><table id=\"").Append(id).Append("\">");
            foreach (T row in rows)
                html.Append("<tr>").Append(string.Concat(cells(row).Select(c => "<td>" + (c as HtmlString ?? new HtmlString(Encode(c))) + "</td>"))).Append("</tr>");
            html.Append("</table>");
        }

        /// <summary>Links that create a document of each plug-in type registered for this parent.</summary>
        HtmlString New(IEnumerable<DocumentType> types, string parentIDType, int parentID)
        {
            return new HtmlString(string.Join(" ", types.Where(t => t.isPlugin && t.ParentIDType == parentIDType).Select(t =>
                "<a target=\"form\" href=\"" + Encode(ResolveUrl("~/" + t.ViewPageName) + "?pidt=" + parentIDType + "&pid=" + parentID) + "\">New " + Encode(t.Name) + "</a>")));
        }

        HtmlString Actions(Document document)
        {
            if (document.DocumentType == null || !document.DocumentType.isPlugin)
                return new HtmlString("");
            return new HtmlString("<a target=\"form\" href=\"" + Encode(ResolveUrl("~/" + document.DocumentType.ViewPageName) + "?id=" + document.DocumentID) + "\">Open</a>"
                + (DeleteMethod(document) == null ? "" : " <form method=\"post\" style=\"display:inline\"><input type=\"hidden\" name=\"delete\" value=\"" + document.DocumentID + "\" /><button type=\"submit\">Delete</button></form>"));
        }

        /// <summary>The public delete(int) of the form class registered for the document's type, or null.</summary>
        static MethodInfo DeleteMethod(Document document)
        {
            PAssembly registration = document?.DocumentType?.PAssembly;
            if (registration == null)
                return null;
            Type formType = Assembly.Load(registration.DLL.Replace(".dll", "")).GetType(registration.Namespece + "." + registration.FormClass, true);
            return formType.GetMethod("delete", new[] { typeof(int) });
        }

        /// <summary>Deletes a document through the form class registered for its type.</summary>
        static bool Delete(int documentID)
        {
            MethodInfo delete = DeleteMethod(SecondOpinionBus.Instance.Dal.GetDocumentByDocumentID(documentID));
            return delete != null && (bool)delete.Invoke(Activator.CreateInstance(delete.ReflectedType), new object[] { documentID });
        }
    }
}
