/*
 * Declares a data context contract: three queryable entity sets, plus routines to add, remove,
 * create and save entities, so callers query and change data without a concrete context type.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;

using SecondOpinion.DataModel;

namespace FormPlugin_TelnoZa
{
    public interface IfpTelnoZaDbContext
    {
        //Define your datasets (tables) here
        IQueryable<TelnoZa> TelnoZas { get; }
        IQueryable<DALMETECLabResult> DALMETECLabResults { get; }
        IQueryable<DALMETECHighResAnoscopyReport> DALMETECHighResAnoscopyReports { get; }

        //You must implement these routines
        int SaveChanges();
        void Add<T>(T entity) where T : class;        
        void Remove<T>(T entity) where T:class;
        T Create<T>() where T:class;
        /// <summary>
        /// The new() constraint lets an implementation construct a T itself, which the other
        /// generic routines cannot rely on.
        /// </summary>
        void RemoveByID<T>(object id) where T : class, new();
    }

}
