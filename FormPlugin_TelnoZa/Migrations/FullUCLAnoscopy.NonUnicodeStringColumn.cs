/*
 * Supplies column definitions for an Entity Framework 6 code-based migration: each static method
 * takes the ColumnBuilder that the migration API hands in and returns the ColumnModel for a string
 * column stored without Unicode. All fifty-seven methods, numbered 392 through 448, have the same
 * body, so any one of them yields the same column shape as any other. They keep no state and
 * depend on nothing else in the class, so they can be called in any order and any number of times.
 * Their signature fits the Func<ColumnBuilder, ColumnModel> parameter that DbMigration's AddColumn
 * and AlterColumn take.
 */
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Builders;
using System.CodeDom.Compiler;
using System.Resources;

namespace FormPlugin_TelnoZa.Migrations {
    public sealed partial class FullUCLAnoscopy : DbMigration, IMigrationMetadata {
        /// <summary>
        /// Passing unicode: false and no other arguments marks the column as non-Unicode and leaves
        /// length, fixed-length, nullability and default value unset, so the database provider's
        /// own defaults decide those. On SQL Server a non-Unicode string column is emitted as
        /// varchar rather than nvarchar. Editing this body changes only the column built through
        /// this one method, since each numbered method holds its own copy of the call.
        /// </summary>
        private static ColumnModel NonUnicodeStringColumn392(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn393(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn394(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn395(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn396(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn397(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn398(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn399(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn400(ColumnBuilder c) => c.String(unicode: false);
        /// <summary>
        /// No name argument reaches String, so these methods never set the column's name. The name
        /// comes from whatever migration operation consumes the returned model.
        /// </summary>
        private static ColumnModel NonUnicodeStringColumn401(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn402(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn403(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn404(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn405(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn406(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn407(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn408(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn409(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn410(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn411(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn412(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn413(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn414(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn415(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn416(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn417(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn418(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn419(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn420(ColumnBuilder c) => c.String(unicode: false);
        /// <summary>
        /// Because every method is private, it is reachable only from inside the partial class
        /// FullUCLAnoscopy. Renaming or deleting one breaks, at compile time, any reference to it
        /// elsewhere in that class rather than failing later when the migration runs.
        /// </summary>
        private static ColumnModel NonUnicodeStringColumn421(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn422(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn423(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn424(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn425(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn426(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn427(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn428(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn429(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn430(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn431(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn432(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn433(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn434(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn435(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn436(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn437(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn438(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn439(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn440(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn441(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn442(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn443(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn444(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn445(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn446(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel NonUnicodeStringColumn447(ColumnBuilder c) => c.String(unicode: false);
        /// <summary>
        /// Like the others, this one cannot express a length limit or a NOT NULL rule. A column
        /// that needs either takes different arguments to String, such as maxLength or nullable:
        /// false, instead of reusing these helpers.
        /// </summary>
        private static ColumnModel NonUnicodeStringColumn448(ColumnBuilder c) => c.String(unicode: false);
    }
}
