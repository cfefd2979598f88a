/*
 * Declares the data access used by this form's entities: one queryable set per table entity, plus
 * generic calls to add, remove, create and save them. UnitOfWorkScope keeps one of these behind
 * its DbContext property. It creates a new fpPediSANEProtocolDbContext only when no enclosing
 * scope already holds a context.
 */
using System.Linq;

namespace PediSANEProtocol
{
    public interface IfpPediSANEProtocolDbContext
    {
        IQueryable<PediSANEProtocol> PediSANEProtocols { get; }
        IQueryable<Registration> Registrations { get; }
        IQueryable<Information> Informations { get; }
        IQueryable<SocialHistory> SocialHistories { get; }
        IQueryable<MedicalHistory> MedicalHistories { get; }
        IQueryable<DevelopmentalHistory> DevelopmentalHistories { get; }
        IQueryable<ReviewOfSystem> ReviewOfSystems { get; }
        IQueryable<FemaleGenitalExam> FemaleGenitalExams { get; }
        IQueryable<PhysicalExam> PhysicalExams { get; }
        IQueryable<AnogenitalExam> AnogenitalExams { get; }
        IQueryable<PatientCarePlan> PatientCarePlans { get; }
        IQueryable<ChildInterview> ChildInterviews { get; }
        IQueryable<IncidentInfo> IncidentInfos { get; }
        IQueryable<AnoRectalExam> AnoRectalExams { get; }
        IQueryable<MaleGenitalExam> MaleGenitalExams { get; }
        IQueryable<GenitalExamAssessment> GenitalExamAssessments { get; }
        IQueryable<PlanOfCareAlternative> PlanOfCareAlternatives { get; }
        IQueryable<DischargeInfoAlternative> DischargeInfoAlternatives { get; }

        /// <summary>
        /// Writes pending changes; UnitOfWorkScope.SaveChanges passes this count back unchanged, so
        /// a nested scope saves its parent's shared context too.
        /// </summary>
        int SaveChanges();
        void Add<T>(T entity) where T : class;
        void Remove<T>(T entity) where T : class;
        T Create<T>() where T : class;
        void RemoveByID<T>(object id) where T : class, new();
    }
}
