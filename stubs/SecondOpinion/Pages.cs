// Stand-in for the host's page and control base classes. Sign-in is a stand-in too: the seed's
// first user is the signed-in user.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SecondOpinion.DataModel;

namespace SecondOpinion
{
    public class SOBasePage : Page
    {
        protected override void OnInit(EventArgs e)
        {
            if (Session["UserID"] == null)
                Session["UserID"] = SODbContext.Rows<User>().First().UserID;
            base.OnInit(e);
        }

        public int CurrentUserID { get { return Convert.ToInt32(Session["UserID"]); } }

        public User CurrentUser { get { return SecondOpinionBus.Instance.Dal.GetUserByUserID(CurrentUserID); } }

        public IEnumerable<Site> CurrentUserAvailableSites { get { return SODbContext.Rows<Site>().ToList(); } }

        public ISecondOpinionBus Bus { get { return SecondOpinionBus.Instance; } }

        public string Version { get { return typeof(SOBasePage).Assembly.GetName().Version.ToString(); } }
    }

    /// <summary>
    /// A form page of a document type. The query string opens a document (?id=N) or creates one
    /// under a parent (?pidt=Site|Patient|Referral|Root&amp;pid=N); the document, patient and
    /// referral are kept across postbacks by id.
    /// </summary>
    public class SOFormBasePage : SOBasePage
    {
        Document _document;
        Patient _patient;
        Referral _referral;

        T Kept<T>(ref T field, string key, Func<int, T> load) where T : class
        {
            if (field == null && ViewState[key] != null)
                field = load((int)ViewState[key]);
            return field;
        }

        public Document Document
        {
            get { return Kept(ref _document, "so.DocumentID", Bus.Dal.GetDocumentByDocumentID); }
            set { _document = value; ViewState["so.DocumentID"] = null; }
        }

        public Patient Patient
        {
            get { return Kept(ref _patient, "so.PatientID", Bus.Dal.GetPatientByPatientID); }
            set { _patient = value; ViewState["so.PatientID"] = null; }
        }

        public Referral Referral
        {
            get { return Kept(ref _referral, "so.ReferralID", Bus.Dal.GetReferralByReferralID); }
            set { _referral = value; ViewState["so.ReferralID"] = null; }
        }

        /// <summary>The document's id, or -1 while there is none.</summary>
        public int DocumentID { get { return Document == null ? -1 : Document.DocumentID; } }
        public int PatientID { get { return Patient == null ? -1 : Patient.PatientID; } }
        public int ReferralID { get { return Referral == null ? -1 : Referral.ReferralID; } }

        public bool InEditMode
        {
            get { return ViewState["so.InEditMode"] != null && (bool)ViewState["so.InEditMode"]; }
            set { ViewState["so.InEditMode"] = value; }
        }

        protected virtual void Page_LoadComplete(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Written without indentation: Mono puts the indentation of a multi-line TextBox inside
        /// its textarea, ahead of the text, and the browser posts it back as part of the text.
        /// An UpdatePanel writes a partial response through a writer of its own, so its content is
        /// written the same way.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            foreach (UpdatePanel panel in Descendants(this).OfType<UpdatePanel>())
                panel.ContentTemplateContainer.SetRenderMethodDelegate((output, container) =>
                {
                    var unindented = new HtmlTextWriter(output.InnerWriter, "");
                    foreach (Control child in container.Controls)
                        child.RenderControl(unindented);
                    unindented.Flush();
                });
            base.Render(new HtmlTextWriter(writer.InnerWriter, ""));
        }

        static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        /// <summary>
        /// The host's form page offers, for each text box with data-categoryName, that category's
        /// values as choices (an HTML datalist); any other text can still be typed.
        /// </summary>
        void OfferCategoryValues()
        {
            var names = new List<string>();
            foreach (TextBox textBox in Descendants(this).OfType<TextBox>())
            {
                string name = textBox.Attributes["data-categoryName"];
                if (string.IsNullOrEmpty(name))
                    continue;
                if (!names.Contains(name))
                    names.Add(name);
                textBox.Attributes["list"] = "categoryValues" + names.IndexOf(name);
            }
            if (Form != null && names.Count > 0)
                Form.Controls.Add(new LiteralControl(string.Concat(names.Select((name, i) => "<datalist id=\"categoryValues" + i + "\">"
                    + string.Concat(SODbContext.Rows<Category>().Where(c => c.Name == name).Select(c => "<option value=\"" + HttpUtility.HtmlAttributeEncode(c.Value) + "\"></option>"))
                    + "</datalist>"))));
        }

        protected override void OnPreRenderComplete(EventArgs e)
        {
            // ids are kept once the objects are saved and have them
            if (_document != null) ViewState["so.DocumentID"] = _document.DocumentID;
            if (_patient != null) ViewState["so.PatientID"] = _patient.PatientID;
            if (_referral != null) ViewState["so.ReferralID"] = _referral.ReferralID;
            OfferCategoryValues();
            base.OnPreRenderComplete(e);
        }

        /// <summary>Turns the query string of the first request into OpenObject or CreateObject.</summary>
        protected void ProcessRequest()
        {
            if (IsPostBack)
                return;
            if (Request.QueryString["id"] != null)
                OpenObject(int.Parse(Request.QueryString["id"]));
            else
                CreateObject((IDType)Enum.Parse(typeof(IDType), Request.QueryString["pidt"] ?? "Root"),
                    int.Parse(Request.QueryString["pid"] ?? "0"));
        }

        protected virtual void OpenObject(int objectID)
        {
        }

        protected virtual void CreateObject(IDType parentIDType, int parentID)
        {
        }

        /// <summary>Adds a document of the type registered under this GUID and parent type, for the page's patient and referral.</summary>
        protected Document CreateDocument(UnitOfWorkScope uow, string documentTypeGuid, string documentName, string parentIDType)
        {
            DocumentType type = uow.DbContext.DocumentTypes.First(t => t.GUID == documentTypeGuid && t.ParentIDType == parentIDType);
            Document document = uow.DbContext.Create<Document>();
            document.DocumentType = type;
            document.Name = string.IsNullOrEmpty(documentName) ? type.Name : documentName;
            document.Patient = Patient;
            document.Referral = Referral;
            document.Author = CurrentUser;
            uow.DbContext.Add(document);
            return document;
        }

        /// <summary>Tells the host window that the document was saved.</summary>
        protected void RaiseFormChangedForDocument()
        {
            ScriptManager.RegisterStartupScript(this, typeof(SOFormBasePage), "FormChanged",
                "if (parent !== window && parent.formChanged) parent.formChanged(" + DocumentID + ");", true);
        }

        /// <summary>Tells the host window to close the form.</summary>
        protected void RaiseFormCloseForDocument()
        {
            ScriptManager.RegisterStartupScript(this, typeof(SOFormBasePage), "FormClose",
                "if (parent !== window && parent.formClosed) parent.formClosed();", true);
        }
    }

    public class SOBaseUserControl : UserControl
    {
        int? _currentUserID;

        public int CurrentUserID
        {
            get { return _currentUserID ?? Convert.ToInt32(Session["UserID"]); }
            set { _currentUserID = value; }
        }

        public SOFormBasePage FormBasePage { get { return Page as SOFormBasePage; } }
    }
}
