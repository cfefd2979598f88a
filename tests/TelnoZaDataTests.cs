/*
 * Exercises the TelnoZa entity through fpTelnoZaDbContext and UnitOfWorkScope against a database:
 * insert and read back, update, two kinds of delete, length validation, and how nested scopes
 * share a context. The static constructor deletes the database once and sets TelnoZaDbInitializer,
 * so the schema comes from that initializer on first use. Tests that write rows key them by a
 * random DocumentID rather than relying on fixed ids.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using FormPlugin_TelnoZa;
using Xunit;

namespace Plugins.Tests
{
    /// <summary>The plug-in's own data classes on MariaDB, through the EF6 provider stand-in.</summary>
    public class TelnoZaDataTests
    {
        /// <summary>
        /// Runs once, before the first test of this class touches it, so every test sees the schema
        /// the initializer builds.
        /// </summary>
        static TelnoZaDataTests()
        {
            using (var context = new fpTelnoZaDbContext())
                context.Database.Delete();
            Database.SetInitializer(new TelnoZaDbInitializer());
        }

        static int NewDocumentID()
        {
            // Gives a non-negative random integer, so runs rarely reuse a DocumentID.
            return Math.Abs(Guid.NewGuid().GetHashCode());
        }

        static TelnoZa Find(int documentID)
        {
            // FirstOrDefault runs the query before the scope is disposed. It returns null when no
            // row has the id.
            using (var uow = new UnitOfWorkScope())
                return uow.DbContext.TelnoZas.Where(t => t.DocumentID == documentID).FirstOrDefault();
        }

        static TelnoZa Save(Action<TelnoZa> fill)
        {
            // The row is created, filled, added and saved in that order, and TelnoZaID is set by
            // the save. If SaveChanges throws, the exception leaves the scope and the row is not
            // stored.
            using (var uow = new UnitOfWorkScope())
            {
                var row = uow.DbContext.Create<TelnoZa>();
                fill(row);
                uow.DbContext.Add(row);
                uow.SaveChanges();
                return row;
            }
        }

        [Fact]
        public void EveryColumnSavesAndReadsBack()
        {
            int documentID = NewDocumentID();
            var strings = typeof(TelnoZa).GetProperties().Where(p => p.PropertyType == typeof(string)).ToList();
            // String properties with names longer than 12 characters, except comment_general and
            // biopsy_comment, are set to their first three letters; every other string property is
            // set to its own name.
            var saved = Save(row =>
            {
                row.DocumentID = documentID;
                row.Lock = true;
                foreach (var p in strings)
                    p.SetValue(row, p.Name.Length > 12 && p.Name != "comment_general" && p.Name != "biopsy_comment" ? p.Name.Substring(0, 3) : p.Name);
            });
            Assert.True(saved.TelnoZaID > 0);

            var read = Find(documentID);
            Assert.Equal(saved.TelnoZaID, read.TelnoZaID);
            Assert.True(read.Lock);
            // Pins the number of string columns, so adding or removing one fails here.
            Assert.Equal(765, strings.Count);
            foreach (var p in strings)
                Assert.Equal(p.GetValue(saved), p.GetValue(read));
        }

        [Fact]
        public void ChangedRowReadsBackChanged()
        {
            int documentID = NewDocumentID();
            Save(row => { row.DocumentID = documentID; row.hpi = "first"; });
            using (var uow = new UnitOfWorkScope())
            {
                // Single throws unless exactly one row has this DocumentID.
                var row = uow.DbContext.TelnoZas.Single(t => t.DocumentID == documentID);
                row.hpi = "second";
                uow.SaveChanges();
            }
            Assert.Equal("second", Find(documentID).hpi);
        }

        [Fact]
        public void RemoveAndRemoveByIDDeleteRows()
        {
            int first = NewDocumentID(), second = NewDocumentID();
            Save(row => row.DocumentID = first);
            int secondID = Save(row => row.DocumentID = second).TelnoZaID;
            using (var uow = new UnitOfWorkScope())
            {
                uow.DbContext.Remove(uow.DbContext.TelnoZas.Single(t => t.DocumentID == first));
                // Remove takes a loaded entity and RemoveByID takes a key; both only take effect
                // at SaveChanges.
                uow.DbContext.RemoveByID<TelnoZa>(secondID);
                uow.SaveChanges();
                Assert.False(uow.DbContext.TelnoZas.Any(t => t.DocumentID == first || t.DocumentID == second));
            }
        }

        [Fact]
        public void StringLongerThanItsLengthFailsValidation()
        {
            int documentID = NewDocumentID();
            // A 13-character exam_date fails validation on save, and the following check shows
            // that nothing was stored.
            Assert.Throws<DbEntityValidationException>(() => Save(row => { row.DocumentID = documentID; row.exam_date = new string('9', 13); }));
            Assert.Null(Find(documentID));
        }

        [Fact]
        public void NestedScopesShareOrOwnTheirContext()
        {
            using (var outer = new UnitOfWorkScope())
            {
                // The default option joins the enclosing scope's context.
                using (var required = new UnitOfWorkScope())
                    Assert.Same(outer.DbContext, required.DbContext);
                using (var requiresNew = new UnitOfWorkScope(UnitOfWorkScope.UnitOfWorkScopeOption.RequiresNew))
                    Assert.NotSame(outer.DbContext, requiresNew.DbContext);
                using (var suppress = new UnitOfWorkScope(UnitOfWorkScope.UnitOfWorkScopeOption.Suppress))
                    Assert.Null(suppress.DbContext);
                // Disposing the inner scopes restores the outer one as Current.
                Assert.Same(outer, UnitOfWorkScope.Current);
            }
        }
    }
}
