// Stand-in for the host's data layer: an in-memory store that lives as long as the web process,
// loaded from the seed file named by the app setting "HostSeedFile". Ids are assigned on SaveChanges.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SecondOpinion.DataModel
{
    public class SODbContext
    {
        static readonly object Sync = new object();
        static Dictionary<Type, List<object>> _tables;
        static readonly Dictionary<Type, int> LastIDs = new Dictionary<Type, int>();
        readonly List<object> _added = new List<object>();
        readonly List<object> _removed = new List<object>();

        static Dictionary<Type, List<object>> Tables
        {
            get
            {
                lock (Sync)
                {
                    if (_tables == null)
                    {
                        _tables = new Dictionary<Type, List<object>>();
                        LoadSeed(ConfigurationManager.AppSettings["HostSeedFile"]);
                    }
                    return _tables;
                }
            }
        }

        static List<object> Table(Type type)
        {
            List<object> rows;
            if (!Tables.TryGetValue(type, out rows))
                Tables[type] = rows = new List<object>();
            return rows;
        }

        /// <summary>A snapshot of one table, safe to query while other requests save.</summary>
        public static IQueryable<T> Rows<T>()
        {
            lock (Sync) return Table(typeof(T)).Cast<T>().ToList().AsQueryable();
        }

        public IQueryable<Document> Documents { get { return Rows<Document>(); } }
        public IQueryable<Patient> Patients { get { return Rows<Patient>(); } }
        public IQueryable<Referral> Referrals { get { return Rows<Referral>(); } }
        public IQueryable<Specialty> Specialties { get { return Rows<Specialty>(); } }
        public IQueryable<Category> Categories { get { return Rows<Category>(); } }
        public IQueryable<Consultation> Consultations { get { return Rows<Consultation>(); } }
        public IQueryable<PAssembly> PAssemblys { get { return Rows<PAssembly>(); } }
        public IQueryable<DocumentType> DocumentTypes { get { return Rows<DocumentType>(); } }
        public IQueryable<Consent> Consents { get { return Rows<Consent>(); } }

        public T Create<T>() where T : class, new()
        {
            return new T();
        }

        public void Add<T>(T entity) where T : class
        {
            _added.Add(entity);
        }

        public void Remove<T>(T entity) where T : class
        {
            _removed.Add(entity);
        }

        /// <summary>Stores what was added (assigning ids) and drops what was removed.</summary>
        public int SaveChanges()
        {
            lock (Sync)
            {
                int count = _added.Count + _removed.Count;
                foreach (object entity in _added)
                    Insert(entity);
                foreach (object entity in _removed)
                {
                    Table(entity.GetType()).Remove(entity);
                    var comment = entity as Comment;
                    if (comment != null)
                        foreach (var owner in OwnersOf(comment))
                            owner.Remove(comment);
                }
                _added.Clear();
                _removed.Clear();
                return count;
            }
        }

        /// <summary>The comment lists of the document, referral and patient a comment is on.</summary>
        internal static IEnumerable<ICollection<Comment>> OwnersOf(Comment comment)
        {
            return new[] { comment.Document?.Comments, comment.Referral?.Comments, comment.Patient?.Comments }.Where(c => c != null);
        }

        static void Insert(object entity)
        {
            Type type = entity.GetType();
            var key = type.GetProperty(type.Name + "ID");
            List<object> rows = Table(type);
            if (key != null)
            {
                // as a database's identity: an id once given is not given again, even after a delete
                int last;
                LastIDs.TryGetValue(type, out last);
                if ((int)key.GetValue(entity) == 0)
                    key.SetValue(entity, last + 1);
                LastIDs[type] = Math.Max(last, (int)key.GetValue(entity));
            }
            if (!rows.Contains(entity))
                rows.Add(entity);
        }

        /// <summary>
        /// Loads the seed: one element per entity, named by its class; attributes set properties,
        /// and an attribute naming an entity property holds that entity's id.
        /// </summary>
        static void LoadSeed(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return;
            foreach (XElement element in XDocument.Load(path).Root.Elements())
            {
                Type type = typeof(Site).Assembly.GetType("SecondOpinion." + element.Name.LocalName, true);
                object entity = Activator.CreateInstance(type);
                foreach (XAttribute attribute in element.Attributes())
                {
                    var property = type.GetProperty(attribute.Name.LocalName);
                    Type propertyType = property.PropertyType;
                    object value;
                    if (propertyType.Namespace == "SecondOpinion" && propertyType.IsClass)
                    {
                        var key = propertyType.GetProperty(propertyType.Name + "ID");
                        value = Table(propertyType).First(r => key.GetValue(r).ToString() == attribute.Value);
                    }
                    else
                        value = Convert.ChangeType(attribute.Value, propertyType, CultureInfo.InvariantCulture);
                    property.SetValue(entity, value);
                }
                Insert(entity);
                var document = entity as Document;
                if (document != null && document.FileName != null)
                {
                    // an uploaded file of the seed goes into its document's folder
                    string target = SecondOpinionBus.Instance.GetDocumentPathName(document);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(Path.Combine(Path.GetDirectoryName(path), document.FileName), target, true);
                }
            }
        }
    }
}

namespace SecondOpinion
{
    using SecondOpinion.DataModel;

    /// <summary>The host's unit of work: changes made through DbContext are kept on SaveChanges.</summary>
    public class UnitOfWorkScope : IDisposable
    {
        public SODbContext DbContext { get; private set; }

        public UnitOfWorkScope()
        {
            DbContext = new SODbContext();
        }

        public int SaveChanges()
        {
            return DbContext.SaveChanges();
        }

        public void Dispose()
        {
            DbContext = null;
        }
    }
}

namespace SecondOpinion.DataModel.Entities
{
    /// <summary>MockDbContext imports this namespace and uses nothing from it.</summary>
    static class UnusedNamespace { }
}
