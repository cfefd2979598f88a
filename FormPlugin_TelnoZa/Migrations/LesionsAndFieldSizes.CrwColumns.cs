/*
 * Supplies column definitions for an Entity Framework 6 code-first migration. Every helper takes
 * the ColumnBuilder that a migration operation hands in and returns the ColumnModel for a
 * non-Unicode string column. None of them sets a length, fixed length, nullability, default, store
 * type or name, so the builder's and the database provider's defaults fill those in. The helpers
 * are static and read no shared state, so they can be called in any order and any number of times.
 */
namespace FormPlugin_TelnoZa.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class LesionsAndFieldSizes : DbMigration, IMigrationMetadata {
        
        /// <summary>
        /// Passing unicode: false asks for a non-Unicode string type, which on SQL Server maps to
        /// varchar rather than nvarchar. With no maxLength given, the SQL Server provider chooses
        /// varchar(max).
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel crw(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// The signature matches Func&lt;ColumnBuilder, ColumnModel&gt;, the shape AddColumn and
        /// AlterColumn accept, so the method can be passed as a method group without a lambda.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel crx(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// Size example: under a single-byte code page, a 40-character ASCII value needs 40 bytes
        /// of data in this column, compared with 80 bytes as nvarchar.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel cry(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// Characters outside the column's code page, such as most non-Latin scripts, may not
        /// round-trip through a non-Unicode column and can come back from SQL Server as question
        /// marks.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel crz(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// nullable is left unset. EF's SQL generation emits NOT NULL only when nullable is
        /// explicitly false, so this column allows NULL.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel csa(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// Each body is a separate copy. Editing one helper changes only the columns built through
        /// it, and a change meant for all of them has to be made in each.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel csb(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csc(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csd(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// fixedLength is left unset, so the column is variable-length (varchar rather than char)
        /// and stores no trailing padding.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel cse(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csf(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csg(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csh(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// No defaultValue or defaultValueSql is given. When a nullable column like this is added
        /// to a table that already has rows, those rows get NULL.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel csi(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csj(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csk(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csl(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csm(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// On SQL Server a varchar(max) column cannot be an index key column. Indexing it needs an
        /// explicit maxLength of at most 8000 here.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel csn(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel cso(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csp(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csq(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csr(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// The name argument of String is not passed. The column's name therefore comes from the
        /// operation that uses this model, such as the column argument of AddColumn.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel css(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel cst(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csu(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csv(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csw(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csx(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// storeType is not given, so the provider picks the store type from the unicode flag and
        /// the missing length alone.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel csy(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel csz(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel cta(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctb(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctc(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctd(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// The method is static and touches no instance of the migration, so it can serve as a
        /// delegate anywhere in the class, including static contexts.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel cte(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctf(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctg(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel cth(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel cti(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctj(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// Once a migration has been applied to a database, editing this helper does not change
        /// that database's column. Only databases that have not yet run the migration would see the
        /// new definition.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel ctk(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctl(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctm(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctn(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel cto(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctp(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// Switching unicode to true here would produce nvarchar. Existing data would then need a
        /// separate AlterColumn to change type rather than an edit to this helper.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel ctq(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctr(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel cts(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctt(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctu(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// A varchar(max) value larger than 8000 bytes is stored off-row on SQL Server. That
        /// affects read cost but not the column definition built here.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel ctv(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctw(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctx(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel cty(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static System.Data.Entity.Migrations.Model.ColumnModel ctz(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// This helper is identical to every other helper in this class. Any column it builds gets
        /// the same nullable, variable-length, non-Unicode string type as the rest.
        /// </summary>
        private static System.Data.Entity.Migrations.Model.ColumnModel cua(System.Data.Entity.Migrations.Builders.ColumnBuilder c) {
            return c.String(unicode: false);
        }
    }
}
