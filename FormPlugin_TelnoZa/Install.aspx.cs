/*
 * Registers the plugin's records with the host database each time the install page loads, adding
 * each record only when a lookup finds none. It ensures two assembly rows for the exam form and
 * the high resolution anoscopy report, an Anoscopy specialty, and document types for two GUIDs.
 * The steps run in order because later ones look up earlier results: the exam assembly is fetched
 * after its registration so the anoscopy document types can reference it. The report document type
 * is added only after its assembly row exists. Every addition is saved immediately instead of once
 * at the end.
 */
namespace FormPlugin_TelnoZa {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using SecondOpinion;

    public class Install : SOBasePage {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Same GUID that FixBase64ToRef uses to pick the documents whose lab results it converts.
        /// </summary>
        private string DocGUID = "8edc76d8-05d8-472a-8b03-54f03ca89c01";
        private string HRARGUID = "b9fd5b75-e636-4780-87d9-421709d1314e";

        /// <summary>
        /// Runs on every request, relying on the existence checks below to avoid duplicate rows.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            installPlugin();
        }

        public void installPlugin() {
            using (var scope = new SecondOpinion.UnitOfWorkScope()) {
                // Register Plugin
                PAssembly pass = new PAssembly();
                // The test keys on the namespace, so any existing row with this namespace,
                // including the report assembly added below, skips this registration.
                if (!scope.DbContext.PAssemblys.Any(p => p.Namespece == "FormPlugin_TelnoZa")) {
                    pass = new PAssembly();
                    pass.DLL = "FormPlugin-TelnoZa.dll";
                    pass.Namespece = "FormPlugin_TelnoZa";
                    pass.DbContextClass = "fpTelnoZaDbContext";
                    pass.FormClass = "TelnoZaForm";
                    // Links a Document row to a TelnoZa row through DocumentID.
                    pass.Relationships.Add(new PRelationship {
                        Table1 = "Document",
                        Table1Field = "DocumentID",
                        Table2 = "TelnoZa",
                        Table2Field = "DocumentID"
                    });
                    scope.DbContext.Add(pass);
                    scope.SaveChanges();
                }

                // First throws when no row has this form class, so the exam assembly must exist
                // before the document types below can reference it.
                PAssembly examPass = scope.DbContext.PAssemblys.First(p => p.FormClass == "TelnoZaForm");
                // add High Res Anoscopy Report if doesn't exist
                if (!scope.DbContext.PAssemblys.Any(p => p.FormClass == "HighResAnoscopyReport")) {
                    pass = new PAssembly();
                    pass.DLL = "FormPlugin-TelnoZa.dll";
                    pass.Namespece = "FormPlugin_TelnoZa";
                    pass.DbContextClass = "fpTelnoZaDbContext";
                    pass.FormClass = "HighResAnoscopyReport";
                    // Links Document to the DALMETECHighResAnoscopyReport table through
                    // DocumentID.
                    pass.Relationships.Add(new PRelationship {
                        Table1 = "Document",
                        Table1Field = "DocumentID",
                        Table2 = "DALMETECHighResAnoscopyReport",
                        Table2Field = "DocumentID"
                    });
                    scope.DbContext.Add(pass);
                    scope.SaveChanges();
                }

                // create Anoscopy Specialty if it doesn't exist
                if (scope.DbContext.Specialties.ToList().SingleOrDefault(s => s.Name == "Anoscopy") == null) {
                    // Reached only when no specialty is named Anoscopy; the check loads all
                    // specialties into memory, and SingleOrDefault throws if two share that name.
                    Specialty spec = new Specialty();
                    spec.CreatedDt = spec.UpdatedDt = DateTime.Now;
                    spec.Name = "Anoscopy";
                    scope.DbContext.Add(spec);
                    scope.SaveChanges();
                }

                // add anoscopy to DocumentType's
                List<DocumentType> documents = scope.DbContext.DocumentTypes.Where(u => u.GUID == DocGUID).ToList();
                // One anoscopy document type row is created for each of the four parent kinds
                // Patient, Root, Site and Referral, all with the same GUID. Because the check is
                // on the GUID, finding any one of them skips all four.
                if (documents.Count <= 0) {
                    DocumentType document = new DocumentType();
                    document.CreatedDt = document.UpdatedDt = DateTime.Now;
                    document.isPlugin = true;
                    document.Name = "DALMETEC Anoscopy";
                    document.GUID = DocGUID;
                    document.ViewPageName = "Plugins/TelnoZa/TelnoZaForm.aspx";
                    document.LargeIcon = "telnoza-128.png";
                    document.ParentIDType = "Patient";
                    // Ties each anoscopy document type to the exam assembly fetched above.
                    document.PAssembly = examPass;
                    scope.DbContext.Add(document);
                    scope.SaveChanges();
                    document = new DocumentType();
                    document.CreatedDt = document.UpdatedDt = DateTime.Now;
                    document.isPlugin = true;
                    document.Name = "DALMETEC Anoscopy";
                    document.GUID = DocGUID;
                    document.ViewPageName = "Plugins/TelnoZa/TelnoZaForm.aspx";
                    document.LargeIcon = "telnoza-128.png";
                    document.ParentIDType = "Root";
                    document.PAssembly = examPass;
                    scope.DbContext.Add(document);
                    scope.SaveChanges();
                    document = new DocumentType();
                    document.CreatedDt = document.UpdatedDt = DateTime.Now;
                    document.isPlugin = true;
                    document.Name = "DALMETEC Anoscopy";
                    document.GUID = DocGUID;
                    document.ViewPageName = "Plugins/TelnoZa/TelnoZaForm.aspx";
                    document.LargeIcon = "telnoza-128.png";
                    document.ParentIDType = "Site";
                    document.PAssembly = examPass;
                    scope.DbContext.Add(document);
                    scope.SaveChanges();
                    document = new DocumentType();
                    document.CreatedDt = document.UpdatedDt = DateTime.Now;
                    document.isPlugin = true;
                    document.Name = "DALMETEC Anoscopy";
                    document.GUID = DocGUID;
                    document.ViewPageName = "Plugins/TelnoZa/TelnoZaForm.aspx";
                    document.LargeIcon = "telnoza-128.png";
                    document.ParentIDType = "Referral";
                    document.PAssembly = examPass;
                    scope.DbContext.Add(document);
                    scope.SaveChanges();
                }

                // add document type for High Res Anoscopy Report
                documents = scope.DbContext.DocumentTypes.Where(u => u.GUID == HRARGUID).ToList();
                // The report document type is created only under Referral.
                if (documents.Count <= 0) {
                    DocumentType document = new DocumentType();
                    document.CreatedDt = document.UpdatedDt = DateTime.Now;
                    document.isPlugin = true;
                    document.Name = "DALMETEC High Resolution Anoscopy Report";
                    document.GUID = HRARGUID;
                    document.ViewPageName = "Plugins/TelnoZa/HighResAnoscopyReport.aspx";
                    document.LargeIcon = "telnoza-128.png";
                    document.ParentIDType = "Referral";
                    // Fetched here because the report assembly is added earlier in this method and
                    // saved before this lookup.
                    document.PAssembly = scope.DbContext.PAssemblys.First(p => p.FormClass == "HighResAnoscopyReport");
                    scope.DbContext.Add(document);
                    scope.SaveChanges();
                }
            }
        }
    }
}
