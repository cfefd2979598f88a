/*
 * Supplies fifty-seven column definitions for an Entity Framework 6 code-first migration, each
 * built by the same call on the ColumnBuilder it receives: a string column marked non-nullable,
 * with every other facet left to the database provider. The methods share no state and read
 * nothing but their argument, so they can be called in any order and any number of times. As
 * private statics of the partial migration class, they are reachable only from code in that class,
 * which can pass any of them wherever a Func<ColumnBuilder, ColumnModel> is expected.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;

    public sealed partial class LesionsAndFieldSizes : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Passing nullable: false makes the resulting column NOT NULL, and no defaultValue or
        /// defaultValueSql is supplied. If existing rows lack a value for the column, the database
        /// rejects the change when the migration runs.
        /// </summary>
        private static ColumnModel RequiredStringColumn1(ColumnBuilder c) {
            // Only nullable is named, so maxLength, fixedLength, unicode, name and the other
            // optional arguments stay null. The provider's defaults then decide the column's
            // length and character encoding.
            return c.String(nullable: false);
        }

        /// <summary>
        /// String is invoked on the argument itself, so a null builder throws
        /// NullReferenceException before any column model is created.
        /// </summary>
        private static ColumnModel RequiredStringColumn2(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn3(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn4(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn5(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn6(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn7(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        /// <summary>
        /// Each numbered method is a separate target, so its body can change without affecting the
        /// others. For example, changing this body to c.String(nullable: false, maxLength: 50)
        /// limits only what uses this method to 50 characters, while the other 56 methods keep the
        /// provider's default length.
        /// </summary>
        private static ColumnModel RequiredStringColumn8(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn9(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn10(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn11(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        /// <summary>
        /// Making a column nullable again means passing nullable: true in the one method that
        /// defines it. The other 56 still produce NOT NULL columns.
        /// </summary>
        private static ColumnModel RequiredStringColumn12(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn13(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn14(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn15(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn16(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn17(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn18(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn19(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn20(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn21(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn22(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        /// <summary>
        /// No name argument is passed here, so the returned ColumnModel carries no column name. The
        /// name has to come from wherever the caller attaches the model.
        /// </summary>
        private static ColumnModel RequiredStringColumn23(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn24(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn25(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn26(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn27(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn28(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn29(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn30(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn31(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn32(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn33(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn34(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn35(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn36(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn37(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn38(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn39(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        /// <summary>
        /// None of these methods takes a type or length parameter. Moving a column to another type,
        /// such as c.Int(nullable: false), means replacing the builder call in its own method
        /// rather than adding an argument.
        /// </summary>
        private static ColumnModel RequiredStringColumn40(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn41(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn42(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn43(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn44(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn45(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn46(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn47(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        /// <summary>
        /// The numeric suffix is the only difference between these methods. Their results describe
        /// identical column types, so it is the caller's choice of method that ties a definition to
        /// a particular column.
        /// </summary>
        private static ColumnModel RequiredStringColumn48(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn49(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn50(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn51(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn52(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn53(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn54(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn55(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        private static ColumnModel RequiredStringColumn56(ColumnBuilder c) {
            return c.String(nullable: false);
        }

        /// <summary>
        /// Like the rest, this method ignores everything but its argument and adds nothing to the
        /// class's state. Reordering or removing calls to it therefore changes no other column.
        /// </summary>
        private static ColumnModel RequiredStringColumn57(ColumnBuilder c) {
            return c.String(nullable: false);
        }
    }
}
