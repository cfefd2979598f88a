/*
 * Supplies a set of column definitions for an Entity Framework 6 code-first migration class, which
 * is split across partial files. There are 57 static helpers, and all of them have the same body.
 * Each one turns the ColumnBuilder it is given into a ColumnModel for a non-Unicode string column.
 * Their shape matches the Func<ColumnBuilder, ColumnModel> that DbMigration methods such as
 * AddColumn and AlterColumn accept, so any of them can be passed there as a method group. They
 * read no fields and share no state, so they can be called any number of times and in any order.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;

namespace FormPlugin_TelnoZa.Migrations
{
    public sealed partial class LesionsAndFieldSizes_201711162301054 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Passing only unicode: false leaves every other facet unset: maxLength, fixedLength,
        /// nullable and the default value. Length and nullability are therefore not fixed here and
        /// fall to the database provider's defaults.
        /// </summary>
        private static ColumnModel NonUnicodeString1(ColumnBuilder c)
        {
            // With unicode set to false, providers that keep two text families pick the narrow
            // one. On SQL Server, for example, that is varchar rather than nvarchar.
            return c.String(unicode: false);
        }

        /// <summary>
        /// The body matches NonUnicodeString1, but the helper stands on its own. To change the
        /// column type that uses it, edit only this helper, and the other numbered helpers keep
        /// their current definitions.
        /// </summary>
        private static ColumnModel NonUnicodeString2(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString3(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString4(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString5(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// The builder comes from the caller. The helper keeps no reference to it and returns
        /// whatever ColumnModel the builder produces for this call.
        /// </summary>
        private static ColumnModel NonUnicodeString6(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString7(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString8(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString9(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString10(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// No maxLength is given here. Any length cap that the entity model carries does not show
        /// up in the column that this helper defines.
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

        private static ColumnModel NonUnicodeString16(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString17(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// A non-Unicode column can hold only characters in the database's code page. Text outside
        /// it may not survive a round trip, so keep that in mind before pointing a Unicode property
        /// at this helper.
        /// </summary>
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

        /// <summary>
        /// Leaving nullable unset is not the same as nullable: false. The helper puts no NOT NULL
        /// constraint into the column model, so whether the column accepts nulls is left to the
        /// provider's default.
        /// </summary>
        private static ColumnModel NonUnicodeString25(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString26(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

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

        private static ColumnModel NonUnicodeString33(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Renumbering or removing one of these private helpers breaks any call that names it. They
        /// are private, so those calls are all inside this partial class.
        /// </summary>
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

        /// <summary>
        /// Adding fixedLength: true, or a maxLength value such as 50, here would change only the
        /// column built through this helper. The next ColumnBuilder call would then carry that
        /// facet into the model.
        /// </summary>
        private static ColumnModel NonUnicodeString43(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString44(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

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

        /// <summary>
        /// These helpers build a value and run no SQL themselves. What they return only reaches the
        /// database when a migration operation that received it is applied.
        /// </summary>
        private static ColumnModel NonUnicodeString50(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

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
        /// This is the last of the 57 helpers. Like the rest, it returns a non-Unicode string
        /// column with all other facets left unset.
        /// </summary>
        private static ColumnModel NonUnicodeString57(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }
    }
}
