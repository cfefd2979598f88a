// Stand-in for the host application's entities: only the classes and members the two plug-ins use.
// Instances live in the in-memory store of SecondOpinion.DataModel.SODbContext.
using System;
using System.Collections.Generic;

namespace SecondOpinion
{
    public enum IDType { Root, Site, Patient, Referral, Document, Specialty }

    [Serializable]
    public class User
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    [Serializable]
    public class Site
    {
        public int SiteID { get; set; }
        public string Name { get; set; }
    }

    public class Patient
    {
        public int PatientID { get; set; }
        public string VisibleID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Gender { get; set; }
        public DateTime DateOfBirth { get; set; }
        public Site Site { get; set; }
        public User Author { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public ICollection<Comment> Comments { get; set; } = new List<Comment>();
    }

    public class Specialty
    {
        public int SpecialtyID { get; set; }
        public string Name { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
    }

    public class Referral
    {
        public int ReferralID { get; set; }
        public string SecondaryID { get; set; }
        public Patient Patient { get; set; }
        public string Body { get; set; }
        public string Summary { get; set; }
        public Specialty Specialty { get; set; }
        public int Urgency { get; set; }
        public bool Ready { get; set; }
        public User Author { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public ICollection<Comment> Comments { get; set; } = new List<Comment>();
    }

    public class Consultation
    {
        public int ConsultationID { get; set; }
        public Referral Referral { get; set; }
        public string Body { get; set; }
    }

    public class PRelationship
    {
        public string Table1 { get; set; }
        public string Table1Field { get; set; }
        public string Table2 { get; set; }
        public string Table2Field { get; set; }
    }

    /// <summary>A registered plug-in assembly: the host loads DLL and calls its FormClass.</summary>
    public class PAssembly
    {
        public int PAssemblyID { get; set; }
        public string DLL { get; set; }
        public string Namespece { get; set; }
        public string DbContextClass { get; set; }
        public string FormClass { get; set; }
        public ICollection<PRelationship> Relationships { get; set; } = new List<PRelationship>();
    }

    public class DocumentType
    {
        public int DocumentTypeID { get; set; }
        public string Name { get; set; }
        public string GUID { get; set; }
        public string ViewPageName { get; set; }
        public string LargeIcon { get; set; }
        public string ParentIDType { get; set; }
        public bool isPlugin { get; set; }
        public PAssembly PAssembly { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
    }

    public class Document
    {
        public int DocumentID { get; set; }
        public string Name { get; set; }
        /// <summary>File of an uploaded document, kept in the document's folder.</summary>
        public string FileName { get; set; }
        public DocumentType DocumentType { get; set; }
        public Patient Patient { get; set; }
        public Referral Referral { get; set; }
        public User Author { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public ICollection<Comment> Comments { get; set; } = new List<Comment>();
    }

    public class Comment
    {
        public int CommentID { get; set; }
        /// <summary>Shared by every version of one comment; ParentKey is the Key of the comment replied to.</summary>
        public int Key { get; set; }
        public int ParentKey { get; set; }
        public bool IsCurrent { get; set; }
        public string Content { get; set; }
        public User Author { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public Document Document { get; set; }
        public Referral Referral { get; set; }
        public Patient Patient { get; set; }
    }

    public class Category
    {
        public int CategoryID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Result { get; set; }
    }

    public class Consent
    {
        public int ConsentID { get; set; }
        public string ConsentTitle { get; set; }
        public DateTime CreatedDt { get; set; }
        public Document Document { get; set; }
    }

    [Serializable]
    public class Template
    {
    }

    public class AuditParams
    {
        public DateTime Dt { get; set; } = DateTime.Now;
        public string Action { get; set; }
        public string Source { get; set; }
        public int CUID { get; set; }
        public string CUUsername { get; set; }
        public int SiteID { get; set; }
        public string SiteName { get; set; }
        public int PatientID { get; set; }
        public string PatientVisibleID { get; set; }
        public int ReferralID { get; set; }
        public string ReferralVisibleID { get; set; }
        public string ObjectType { get; set; }
        public int ObjectID { get; set; }
        public string ObjectAddtnl { get; set; }
    }
}
