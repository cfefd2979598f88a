/*
 * Declares entity classes mapped to explicitly named lowercase tables, and the Entity Framework
 * context that serves them. Each entity carries its own integer key plus a DocumentID that ties it
 * to a document. The context exposes every table twice: as a DbSet for change tracking, and
 * through explicit interface members as an IQueryable for callers that hold only the interface.
 * The generic Add, Remove, Create and RemoveByID helpers work through Set<T>() or the underlying
 * ObjectContext, so no per-table code is needed. They only queue changes on the context; nothing
 * reaches the database until the context is saved.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using SecondOpinion;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace PediSANEProtocol
{
    /// <summary>
    /// One row of medical-history answers per document; every text answer is a nullable string.
    /// </summary>
    [Serializable]
    [Table("medicalhistory")]
    public class MedicalHistory
    {
        public MedicalHistory()
        {

        }

        /// <summary>
        /// Primary key, marked explicitly with [Key] rather than left to naming conventions.
        /// </summary>
        [Key]
        public int MedicalHistoryID { get; set; }

        public int DocumentID { get; set; }

        public string PCP { get; set; }

        public string PCPPhone { get; set; }

        public string PCPAddr1 { get; set; }

        public string PCPLVst { get; set; }

        public string MedOther { get; set; }

        public string ImmDesc { get; set; }

        public string HPVVac { get; set; }

        public string PMedProb { get; set; }

        public string PHospED { get; set; }

        public string PSurg { get; set; }

        public string PInjury { get; set; }

        public string RInjDesc { get; set; }

        public string HSADesc { get; set; }

        public string MenOnset { get; set; }

        /// <summary>
        /// Unlike the string fields, these two flags are non-nullable bools, so a row without an
        /// answer stores false.
        /// </summary>
        public bool MOnsetNA { get; set; }

        public bool MensCurr { get; set; }

        public string LMP { get; set; }

        public string MenLMPDesc { get; set; }

        public string Allergies { get; set; }

        public string CurrMeds { get; set; }
 
    }



    /// <summary>
    /// Developmental-history answers, linked to a document through DocumentID like the other
    /// entities.
    /// </summary>
    [Serializable]
    [Table("developmentalhistory")]
    public class DevelopmentalHistory
    {
        public DevelopmentalHistory()
        {

        }

        [Key]
        public int DevelopmentalHistoryID { get; set; }

        public int DocumentID { get; set; }

        /// <summary>
        /// Non-nullable flag, so it defaults to false on new rows.
        /// </summary>
        public bool DevAppr { get; set; }

        public string DOthDesc { get; set; }

        public string AttndSch { get; set; }

        public string Grade { get; set; }

        public string AttndSpSch { get; set; }

        public string SchPerform { get; set; }

        public string CDBreast { get; set; }

        public string CDVagina { get; set; }

        public string CDPenis { get; set; }

        public string CDRectum { get; set; }

        public string DevAddInfo { get; set; }


    }
   
    /// <summary>
    /// Entity Framework context for every table in this plug-in, and the implementation of the
    /// narrower IfpPediSANEProtocolDbContext interface.
    /// </summary>
    public class fpPediSANEProtocolDbContext : DbContext, IfpPediSANEProtocolDbContext
    {
        /// <summary>
        /// Uses the connection named DbContextPediSANEProtocolPlugin. EF resolves that name from
        /// configuration, or else treats it as a database name.
        /// </summary>
        public fpPediSANEProtocolDbContext()
            : base("DbContextPediSANEProtocolPlugin")
        {

        }

        /// <summary>
        /// Lets the caller supply another connection-string name or a full connection string.
        /// </summary>
        public fpPediSANEProtocolDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        { 
        }

        public DbSet<PediSANEProtocol> PediSANEProtocols { get; set; }

        public DbSet<Registration> Registrations { get; set; }

        public DbSet<Information> Informations { get; set; }

        public DbSet<SocialHistory> SocialHistories { get; set; }

        public DbSet<MedicalHistory> MedicalHistories { get; set; }

        public DbSet<DevelopmentalHistory> DevelopmentalHistories { get; set; }

        public DbSet<ReviewOfSystem> ReviewOfSystems { get; set; }

        public DbSet<FemaleGenitalExam> FemaleGenitalExams { get; set; }

        public DbSet<PhysicalExam> PhysicalExams { get; set; }

        public DbSet<AnogenitalExam> AnogenitalExams { get; set; }

        public DbSet<PatientCarePlan> PatientCarePlans { get; set; }

        public DbSet<ChildInterview> ChildInterviews { get; set; }

        public DbSet<IncidentInfo> IncidentInfos { get; set; }

        public DbSet<AnoRectalExam> AnoRectalExams { get; set; }

        public DbSet<MaleGenitalExam> MaleGenitalExams { get; set; }

        public DbSet<GenitalExamAssessment> GenitalExamAssessments { get; set; }

        public DbSet<PlanOfCareAlternative> PlanOfCareAlternatives { get; set; }

        public DbSet<DischargeInfoAlternative> DischargeInfoAlternatives { get; set; }


        /// <summary>
        /// Explicit interface members return the same tracked DbSet, so queries made through the
        /// interface share this context's change tracking.
        /// </summary>
        IQueryable<PediSANEProtocol> IfpPediSANEProtocolDbContext.PediSANEProtocols
        {
            get { return this.PediSANEProtocols; }
        }


        IQueryable<Registration> IfpPediSANEProtocolDbContext.Registrations
        {
            get { return this.Registrations; }
        }

        IQueryable<Information> IfpPediSANEProtocolDbContext.Informations
        {
            get { return this.Informations; }
        }

        IQueryable<SocialHistory> IfpPediSANEProtocolDbContext.SocialHistories
        {
            get { return this.SocialHistories; }
        }

        IQueryable<MedicalHistory> IfpPediSANEProtocolDbContext.MedicalHistories
        {
            get { return this.MedicalHistories; }
        }

        IQueryable<DevelopmentalHistory> IfpPediSANEProtocolDbContext.DevelopmentalHistories
        {
            get { return this.DevelopmentalHistories; }
        }

        IQueryable<ReviewOfSystem> IfpPediSANEProtocolDbContext.ReviewOfSystems
        {
            get { return this.ReviewOfSystems; }
        }
 
        IQueryable<FemaleGenitalExam> IfpPediSANEProtocolDbContext.FemaleGenitalExams
        {
            get { return this.FemaleGenitalExams; }
        }

        IQueryable<PhysicalExam> IfpPediSANEProtocolDbContext.PhysicalExams
        {
            get { return this.PhysicalExams; }
        }

        IQueryable<AnogenitalExam> IfpPediSANEProtocolDbContext.AnogenitalExams
        {
            get { return this.AnogenitalExams; }
        }
       
        IQueryable<PatientCarePlan> IfpPediSANEProtocolDbContext.PatientCarePlans
        {
            get { return this.PatientCarePlans; }
        }

        IQueryable<ChildInterview> IfpPediSANEProtocolDbContext.ChildInterviews
        {
            get { return this.ChildInterviews; }
        }

        IQueryable<IncidentInfo> IfpPediSANEProtocolDbContext.IncidentInfos
        {
            get { return this.IncidentInfos; }
        }
     
        IQueryable<AnoRectalExam> IfpPediSANEProtocolDbContext.AnoRectalExams
        {
            get { return this.AnoRectalExams;}
        }


        IQueryable<MaleGenitalExam> IfpPediSANEProtocolDbContext.MaleGenitalExams
        {
            get { return this.MaleGenitalExams; }
        }


        IQueryable<GenitalExamAssessment> IfpPediSANEProtocolDbContext.GenitalExamAssessments
        {
            get { return this.GenitalExamAssessments; }
        }

        IQueryable<PlanOfCareAlternative> IfpPediSANEProtocolDbContext.PlanOfCareAlternatives
        {
            get { return this.PlanOfCareAlternatives; }
        }

        IQueryable<DischargeInfoAlternative> IfpPediSANEProtocolDbContext.DischargeInfoAlternatives
        {
            get { return this.DischargeInfoAlternatives; }
        }


        /// <summary>
        /// Removing the pluralizing convention stops EF from pluralizing the table name of any
        /// entity without a [Table] attribute; entities that have one already name their table
        /// exactly.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
        }

        /// <summary>
        /// Puts the entity in the Added state, so it is inserted on the next save.
        /// </summary>
        public void Add<T>(T entity) where T : class
        {
            DbSet<T> dbSet = Set<T>();
            dbSet.Add(entity);
        }

        public void Remove<T>(T entity) where T : class
        {
            // A null entity is ignored instead of being passed to the DbSet.
            if (entity != null)
            {
                DbSet<T> dbSet = Set<T>();
                dbSet.Remove(entity);
            } 
        }

        
        /// <summary>
        /// The instance may be an EF proxy type, and it is not yet tracked, so the caller must
        /// still pass it to Add.
        /// </summary>
        public T Create<T>() where T : class
        {
            DbSet<T> dbSet = Set<T>();
            return dbSet.Create();
        }


        /// <summary>
        /// Deletes a row by key without loading it. The method builds a blank T, finds its entity
        /// set by type name, sets the key property to id, attaches the stub and marks it Deleted.
        /// For example, RemoveByID&lt;GenitalExamAssessment&gt;(5) sets GenitalExamAssessmentID to
        /// 5, and the next save deletes that row. Only the first key member is used, and id must
        /// match the key property's type or SetValue throws.
        /// </summary>
        public void RemoveByID<T>(object id) where T : class, new()
        {
            T aT = new T();

            Type itemType;
            itemType = aT.GetType();

            ObjectContext os = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
            var container = os.MetadataWorkspace.GetEntityContainer(
                 os.DefaultContainerName, System.Data.Entity.Core.Metadata.Edm.DataSpace.CSpace);
            // Matches the conceptual entity type to T by simple name; First throws if no entity
            // set matches.
            string entitySetName = container.BaseEntitySets.First(b =>
                   b.ElementType.Name == itemType.Name).Name;
            // The key built from the blank T is used only to learn the key property's name; its
            // values are discarded.
            var keyName = os.CreateEntityKey(entitySetName, aT).EntityKeyValues[0].Key;
            PropertyInfo pi = itemType.GetProperty(keyName);
            pi.SetValue(aT, id, null);

            // Attaching throws if the context already tracks an entity with the same key.
            os.CreateObjectSet<T>().Attach(aT);
            os.ObjectStateManager.ChangeObjectState(aT, System.Data.Entity.EntityState.Deleted);
        }
       
    }

    /// <summary>
    /// Stores the free-text genital exam assessment for a document.
    /// </summary>
    [Serializable]
    [Table("genitalexamassessment")]
    public class GenitalExamAssessment
    {
        public GenitalExamAssessment()
        {

        }

        [Key]
        public int GenitalExamAssessmentID { get; set; }

        public int DocumentID { get; set; }

        public string GenExAsses { get; set; }


    }




}
