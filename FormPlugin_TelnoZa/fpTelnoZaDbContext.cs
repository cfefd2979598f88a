/*
 * Entity Framework context for the TelnoZa plugin that exposes three entity sets and generic
 * helpers for adding, creating and deleting rows. Interface callers get the sets as read-only
 * queries, while Add, Remove and RemoveByID only stage changes in the tracker; nothing here calls
 * SaveChanges, so the caller must persist them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using SecondOpinion.Dal;
using SecondOpinion.DataModel;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects; using System.Data.Entity.Core;
using System.Data;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace FormPlugin_TelnoZa
{
    public class fpTelnoZaDbContext : DbContext, IfpTelnoZaDbContext
    {
        public DbSet<TelnoZa> TelnoZas { get; set; }
        public DbSet<DALMETECLabResult> DALMETECLabResults { get; set; }
        public DbSet<DALMETECHighResAnoscopyReport> DALMETECHighResAnoscopyReports { get; set; }

        /// <summary>
        /// The string is passed to DbContext as a connection string name or database name.
        /// </summary>
        public fpTelnoZaDbContext()
            : base("DbContextTelnoZaPlugin")
        {
        }

        public fpTelnoZaDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        #region IfpTelnoZaDbContext

        /// <summary>
        /// Exposing each DbSet as IQueryable lets interface callers query but not add through the
        /// set itself.
        /// </summary>
        IQueryable<TelnoZa> IfpTelnoZaDbContext.TelnoZas { get { return TelnoZas; } }
        IQueryable<DALMETECLabResult> IfpTelnoZaDbContext.DALMETECLabResults { get { return DALMETECLabResults; } }
        IQueryable<DALMETECHighResAnoscopyReport> IfpTelnoZaDbContext.DALMETECHighResAnoscopyReports { get { return DALMETECHighResAnoscopyReports; } }

        #endregion

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Remove pluralizing table names.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }

        public void Add<T>(T entity) where T : class
        {
            this.Set<T>().Add(entity);
        }

        public void Remove<T>(T entity) where T : class
        {
            this.Set<T>().Remove(entity);
        }

        public T Create<T>() where T : class
        {
            return this.Set<T>().Create();
        }

        /// <summary>
        /// Deletes a row from its key alone, without loading it, by attaching a stub entity and
        /// marking it Deleted.
        /// </summary>
        public void RemoveByID<T>(object id) where T : class, new()
        {
            // Attach a new instance of the entity to the context. Requires setting the primary key property
            // to the value of the id parameter.
            T item = new T();
            Type itemType = item.GetType();

            ObjectContext objCtx = ((IObjectContextAdapter)this).ObjectContext;

            EntityContainer container = objCtx.MetadataWorkspace.GetEntityContainer(objCtx.DefaultContainerName, DataSpace.CSpace);
            // Matches the CLR type name to the conceptual entity type name; First throws if no
            // entity set matches.
            string entitySetName = container.BaseEntitySets.First(bes => bes.ElementType.Name == itemType.Name).Name;

            EntityKey key = objCtx.CreateEntityKey(entitySetName, item);
            // Only the first key member is read, and only it is set from id.
            EntityKeyMember keyMember = key.EntityKeyValues[0];

            // The id must match the key property's type, or SetValue throws.
            itemType.GetProperty(keyMember.Key).SetValue(item, id, null);
            // Attach tracks the stub as Unchanged, so the following state change makes SaveChanges
            // issue a DELETE.
            objCtx.CreateObjectSet<T>().Attach(item);

            // Change the state to deleted.
            objCtx.ObjectStateManager.ChangeObjectState(item, EntityState.Deleted);
        }
    }
}
