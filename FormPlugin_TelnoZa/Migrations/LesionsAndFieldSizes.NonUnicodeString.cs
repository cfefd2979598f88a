/*
 * Supplies fifty-seven static column factories for an Entity Framework 6 code-based migration.
 * Each one turns a ColumnBuilder into a ColumnModel for a string column whose unicode flag is
 * false. Every method has the shape Func<ColumnBuilder, ColumnModel>, the delegate type that
 * DbMigration.AddColumn and AlterColumn take, so any of them can be passed as a method group. The
 * methods read and write no fields and share no state, so they can be called in any order and any
 * number of times.
 */
#region

using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;
using System.Resources;

#endregion

namespace FormPlugin_TelnoZa.Migrations
{
    public sealed partial class LesionsAndFieldSizes : DbMigration, IMigrationMetadata
    {
        #region Private Methods

        /// <summary>
        /// Calling with a null builder throws NullReferenceException at the String call, because
        /// the argument is used without a check.
        /// </summary>
        private static ColumnModel NonUnicodeString1(ColumnBuilder c)
        {
            // Only unicode is set here. maxLength, fixedLength, nullable and defaultValue keep the
            // builder's defaults, so the provider chooses the size. On SQL Server this gives
            // varchar rather than nvarchar. A 100-character value in a single-byte collation then
            // takes about 100 bytes instead of 200, but characters outside the column's code page
            // cannot be stored faithfully.
            return c.String(unicode: false);
        }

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

        /// <summary>
        /// Gives the same result as NonUnicodeString1. The number in the name only tells the
        /// methods apart; the body does not use it for column position or length.
        /// </summary>
        private static ColumnModel NonUnicodeString10(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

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

        private static ColumnModel NonUnicodeString18(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel NonUnicodeString19(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// To give one column a length, edit only its own method, for example to return
        /// c.String(maxLength: 50, unicode: false). The other methods keep producing the form
        /// without maxLength.
        /// </summary>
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

        /// <summary>
        /// Setting unicode to true here would make the migration emit a Unicode string type for
        /// whichever column uses this method. On a populated table that is a data type change the
        /// database must apply to stored values.
        /// </summary>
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

        /// <summary>
        /// These factories are static and private, so they can be reached only from inside
        /// LesionsAndFieldSizes, including its other partial declarations. Renaming one therefore
        /// means updating callers within this class only.
        /// </summary>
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
        /// The builder's ColumnModel is returned directly, with no caching, and nothing here keeps
        /// a reference to it.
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
        /// A further column of the same kind follows the same pattern: a new private static method
        /// with the next number and the same single return.
        /// </summary>
        private static ColumnModel NonUnicodeString57(ColumnBuilder c)
        {
            // Changing this line affects only NonUnicodeString57, since no method here calls
            // another.
            return c.String(unicode: false);
        }

        #endregion
    }
}
