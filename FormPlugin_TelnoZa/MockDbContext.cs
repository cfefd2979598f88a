/*
 * Gives tests a context whose three query properties read from public arrays that the test fills
 * in, while every write method throws NotImplementedException, so only read-only queries work
 * against it.
 */
using System;
using System.Linq;
using System.Data.Entity.Migrations;
using System.Data.Entity;
using SecondOpinion.Dal;
using SecondOpinion.DataModel.Entities;


namespace FormPlugin_TelnoZa
{
    public class MockDbContext : IfpTelnoZaDbContext
    {
        /// <summary>
        /// Each Test array must be assigned before its property is read. AsQueryable throws
        /// ArgumentNullException on a null array, and an empty array yields an empty query.
        /// </summary>
        public TelnoZa[] TestTelnoZas;
        public DALMETECLabResult[] TestDALMETECLabResults;
        public DALMETECHighResAnoscopyReport[] TestDALMETECHighResAnoscopyReports;
        public IQueryable<TelnoZa> TelnoZas
        {
            get
            {
                return TestTelnoZas.AsQueryable();
            }
        }

        public IQueryable<DALMETECLabResult> DALMETECLabResults
        {
            get
            {
                return TestDALMETECLabResults.AsQueryable();
            }
        }

        public IQueryable<DALMETECHighResAnoscopyReport> DALMETECHighResAnoscopyReports
        {
            get
            {
                return TestDALMETECHighResAnoscopyReports.AsQueryable();
            }
        }

        public MockDbContext()
            : base()
        {
        }

        /// <summary>
        /// Any code path that saves, adds, creates or removes entities fails at runtime with this
        /// context.
        /// </summary>
        public int SaveChanges()
        {
            throw new NotImplementedException();
        }

        public void Add<T>(T entity) where T : class
        {
            throw new NotImplementedException();
        }

        public void Remove<T>(T entity) where T : class
        {
            throw new NotImplementedException();
        }

        public T Create<T>() where T : class
        {
            throw new NotImplementedException();
        }

        public void RemoveByID<T>(object id) where T : class, new()
        {
            throw new NotImplementedException();
        }
    }
}
