/*
 * Supplies 57 static factory methods for the FullUCLAnoscopy migration. Each takes an Entity
 * Framework 6 ColumnBuilder and returns the ColumnModel for a string column stored without
 * Unicode. Every body is the same call, c.String(unicode: false), and leaves length, nullability,
 * defaults and store type to the builder's defaults. Each has the shape Func<ColumnBuilder,
 * ColumnModel>, so any of them can be passed as a method group where the migration API expects a
 * column lambda. The methods keep no state and share none, so neither the order nor the number of
 * calls changes their results.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;

namespace FormPlugin_TelnoZa.Migrations
{
    public sealed partial class FullUCLAnoscopy : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Builds a new ColumnModel on each call. Setting unicode to false makes the SQL Server
        /// provider choose varchar instead of nvarchar, so stored text is limited to the column's
        /// code page rather than full Unicode.
        /// </summary>
        private static ColumnModel NonUnicodeString01(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Gives the same result as NonUnicodeString01, since the methods differ only in name.
        /// Editing the arguments here changes only the columns built through this method.
        /// </summary>
        private static ColumnModel NonUnicodeString02(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString03(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString04(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString05(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// No maxLength or isMaxLength is passed, so no length is fixed here. On SQL Server an
        /// unbounded non-Unicode string becomes varchar(max).
        /// </summary>
        private static ColumnModel NonUnicodeString06(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString07(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString08(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString09(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString10(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// The nullable argument is left null, so this call does not force NOT NULL. The column's
        /// nullability falls to the provider default.
        /// </summary>
        private static ColumnModel NonUnicodeString11(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString12(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString13(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString14(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString15(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// fixedLength is not set, so the column is variable-length (varchar) rather than padded
        /// fixed-length (char).
        /// </summary>
        private static ColumnModel NonUnicodeString16(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString17(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString18(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString19(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString20(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// No defaultValue or defaultValueSql is given, so the generated column has no default
        /// constraint. If it is added to a table that already has rows, those rows rely on the
        /// column accepting nulls.
        /// </summary>
        private static ColumnModel NonUnicodeString21(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString22(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString23(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString24(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString25(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString26(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// The name argument is omitted, so the column name comes from the migration call that
        /// consumes this model.
        /// </summary>
        private static ColumnModel NonUnicodeString27(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString28(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString29(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString30(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString31(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString32(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// storeType is left unset, so the provider derives the database type from the unicode flag
        /// and the missing length. Passing storeType here would override that choice for this
        /// column only.
        /// </summary>
        private static ColumnModel NonUnicodeString33(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString34(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString35(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString36(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString37(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString38(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// The method is static and receives the builder as a parameter, so it needs no migration
        /// instance and can be used inside static lambdas.
        /// </summary>
        private static ColumnModel NonUnicodeString39(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString40(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString41(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString42(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString43(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString44(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Two calls return two separate models. Changing a property on one returned ColumnModel,
        /// such as MaxLength, leaves every other column built by these helpers unchanged.
        /// </summary>
        private static ColumnModel NonUnicodeString45(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString46(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString47(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString48(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString49(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString50(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Switching unicode to true here would move only this method's columns to nvarchar. That
        /// would double the bytes per character on SQL Server and change the DDL produced for them.
        /// </summary>
        private static ColumnModel NonUnicodeString51(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString52(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString53(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString54(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString55(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString56(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Last of the 57 helpers. Like the others, it ignores every builder option except unicode,
        /// so any length or nullability rule for its column has to come from code that changes the
        /// returned model.
        /// </summary>
        private static ColumnModel NonUnicodeString57(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }
    }
}
