/*
 * Moves lesion images stored as base64 text in lab-result rows onto disk and replaces each image
 * column with the path of the written file. A first scope on the host context maps each document
 * of one document type to its patient. A second scope on the plugin's own context then walks every
 * lab result, asks the host bus for that document's folder, writes up to five JPEG files there and
 * saves the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using SecondOpinion;

namespace FormPlugin_TelnoZa
{
    public class FixBase64ToRef : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Add throws on a repeated DocumentID, so each document may appear only once.
            Dictionary<int, int> docid_to_patid = new Dictionary<int, int>();

            using (var scope = new SecondOpinion.UnitOfWorkScope())
            {
                List<Document> docs = scope.DbContext.Documents.Where(d => d.DocumentType.GUID == "8edc76d8-05d8-472a-8b03-54f03ca89c01").ToList();
                foreach (Document doc in docs)
                {
                    docid_to_patid.Add(doc.DocumentID, doc.Patient.PatientID);
                }
            }

            // Unqualified here, this resolves to the plugin's own UnitOfWorkScope ahead of the one
            // imported from SecondOpinion, so its DbContext exposes DALMETECLabResults.
            using (var scope = new UnitOfWorkScope())
            {
                ISecondOpinionBus _bus = SecondOpinionBus.Instance;

                List<DALMETECLabResult> results = scope.DbContext.DALMETECLabResults.ToList();

                foreach (DALMETECLabResult l in results)
                {
                    // A result whose document is not in the map gets the default patient id 0.
                    int patid = docid_to_patid.Where(d => d.Key == l.DocumentID).Select(d => d.Value).FirstOrDefault();
                    string folderbase = _bus.GetDocumentPathName(patid, l.DocumentID.ToString());
                    string imgA = folderbase + "\\LesionA.jpg";
                    string imgB = folderbase + "\\LesionB.jpg";
                    string imgC = folderbase + "\\LesionC.jpg";
                    string imgD = folderbase + "\\LesionD.jpg";
                    string imgE = folderbase + "\\LesionE.jpg";

                    if (!Directory.Exists(Path.GetDirectoryName(imgA)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(imgA));
                    }

                    // If a column cannot be decoded or written, for example a null or plain path
                    // value, the variable takes the column's current value, so the assignment
                    // below leaves that column unchanged.
                    try
                    {
                        File.WriteAllBytes(imgA, Convert.FromBase64String(l.exam_image1));
                    }
                    catch { imgA = l.exam_image1; }
                    try
                    {
                        File.WriteAllBytes(imgB, Convert.FromBase64String(l.exam_image2));
                    }
                    catch { imgB = l.exam_image2; }
                    try
                    {
                        File.WriteAllBytes(imgC, Convert.FromBase64String(l.exam_image3));
                    }
                    catch { imgC = l.exam_image3; }
                    try
                    {
                        File.WriteAllBytes(imgD, Convert.FromBase64String(l.exam_image4));
                    }
                    catch { imgD = l.exam_image4; }
                    try
                    {
                        File.WriteAllBytes(imgE, Convert.FromBase64String(l.exam_image5));
                    }
                    catch { imgE = l.exam_image5; }

                    l.exam_image1 = imgA;
                    l.exam_image2 = imgB;
                    l.exam_image3 = imgC;
                    l.exam_image4 = imgD;
                    l.exam_image5 = imgE;

                    // Saving inside the loop commits each row as it is processed, so a failure
                    // part way leaves earlier rows already converted.
                    scope.DbContext.SaveChanges();
                }
            }
        }
    }
}
