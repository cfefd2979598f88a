// Stand-in for the host's business layer (SecondOpinionBus and its Dal) and for the outside
// servers the exam form calls (Zimbra mail contacts, OpenEMR). Only the members the plug-ins use.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using SecondOpinion.Bus;
using SecondOpinion.Dal;
using SecondOpinion.DataModel;

namespace SecondOpinion
{
    public interface ISecondOpinionBus
    {
        SODal Dal { get; }
        BusConfiguration Configuration { get; }
        string GetDocumentPathName(int patientID, string documentID);
        string GetDocumentPathName(Document document);
        void AuditEntry(AuditParams auditParams);
    }

    public class SecondOpinionBus : ISecondOpinionBus
    {
        public static readonly SecondOpinionBus Instance = new SecondOpinionBus();

        public SODal Dal { get; } = new SODal();
        public BusConfiguration Configuration { get; } = new BusConfiguration();

        /// <summary>The folder of one document: DocumentRoot/patient/document.</summary>
        public string GetDocumentPathName(int patientID, string documentID)
        {
            string root = ConfigurationManager.AppSettings["DocumentRoot"] ?? HostingEnvironment.MapPath("~/App_Data/documents");
            return Path.Combine(root, patientID.ToString(), documentID);
        }

        /// <summary>The file of an uploaded document.</summary>
        public string GetDocumentPathName(Document document)
        {
            return Path.Combine(GetDocumentPathName(document.Patient.PatientID, document.DocumentID.ToString()), document.FileName);
        }

        public void AuditEntry(AuditParams auditParams)
        {
            var uow = new SODbContext();
            uow.Add(auditParams);
            uow.SaveChanges();
        }
    }

    /// <summary>Stand-in for the Zimbra mail server link: no server is reached, the call is traced.</summary>
    public class ZimbraLink
    {
        public void createZimbraContact(Patient patient)
        {
            Trace.WriteLine("ZimbraLink stand-in: contact for patient " + patient.PatientID);
        }
    }
}

namespace SecondOpinion.SOOEMRAPI
{
    /// <summary>Stand-in for the OpenEMR API: no server is reached, the call is traced.</summary>
    public static class SOOEMRAPI
    {
        public static void updatePatient(Patient patient, int currentUserId)
        {
            Trace.WriteLine("SOOEMRAPI stand-in: patient " + patient.PatientID + " by user " + currentUserId);
        }
    }
}

namespace SecondOpinion.Bus
{
    public class BusConfiguration
    {
        public NameValueCollection AppSettings { get { return ConfigurationManager.AppSettings; } }
    }
}

namespace SecondOpinion.Dal
{
    /// <summary>The host's data access calls, over the in-memory store.</summary>
    public class SODal
    {
        static T Find<T>(Func<T, bool> match) { return SODbContext.Rows<T>().FirstOrDefault(match); }

        public Document GetDocumentByDocumentID(int id) { return Find<Document>(d => d.DocumentID == id); }
        public Referral GetReferralByReferralID(int id) { return Find<Referral>(r => r.ReferralID == id); }
        public Patient GetPatientByPatientID(int id) { return Find<Patient>(p => p.PatientID == id); }
        public Comment GetCommentByCommentID(int id) { return Find<Comment>(c => c.CommentID == id); }
        public User GetUserByUserID(int id) { return Find<User>(u => u.UserID == id); }
        public Site GetSiteBySiteID(int id) { return Find<Site>(s => s.SiteID == id); }

        /// <summary>Adds a new comment, with a Key of its own, to what it is attached to.</summary>
        public void AddComment(Comment comment)
        {
            Save(comment);
            comment.Key = comment.CommentID;
        }

        /// <summary>Saves an edit as a new version under the same Key; the older versions stop being current.</summary>
        public void UpdateComment(Comment comment)
        {
            foreach (Comment old in SODbContext.Rows<Comment>().Where(c => c.Key == comment.Key))
                old.IsCurrent = false;
            Save(comment);
        }

        static void Save(Comment comment)
        {
            comment.IsCurrent = true;
            var uow = new SODbContext();
            uow.Add(comment);
            uow.SaveChanges();
            foreach (var owner in SODbContext.OwnersOf(comment))
                owner.Add(comment);
        }
    }
}
