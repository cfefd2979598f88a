/*
 * Defines fifty-two private static column factories for the LesionsAndFieldSizes migration. Each
 * one takes an Entity Framework ColumnBuilder and returns the same string column definition:
 * maximum length 256, unicode flag false and an explicit nvarchar store type. The methods read no
 * fields and keep no state, so they can be called in any order and any number of times. Their
 * signature fits the Func<ColumnBuilder, ColumnModel> shape that DbMigration column operations
 * accept, so a method group can take the place of an inline column lambda.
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
        /// Builds one column description from the builder it is handed. The builder is not stored,
        /// and the result depends on nothing but the fixed arguments below, so two calls give
        /// equivalent definitions.
        /// </summary>
        private static ColumnModel cdq(ColumnBuilder c)
        {
            // The named arguments fix three facets. maxLength 256 caps the declared size, unicode
            // false sets the model's Unicode flag, and storeType names the database type as
            // nvarchar outright instead of leaving the provider to choose one. Nullability and
            // fixed length are not passed, so the builder's defaults for them apply.
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// This has the same body as cdq. Because every definition lives in its own method, a size
        /// or type change for one column means editing only that method. A change meant for all of
        /// them must be repeated in each of the fifty-two.
        /// </summary>
        private static ColumnModel cdr(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cds(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cdt(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cdu(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cdv(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cdw(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cdx(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cdy(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cdz(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cea(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel ceb(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cec(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// Being static, this needs no migration instance. A caller can pass ced as a method group
        /// wherever a Func&lt;ColumnBuilder, ColumnModel&gt; is expected.
        /// </summary>
        private static ColumnModel ced(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cee(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cef(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel ceg(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel ceh(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cei(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cej(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cek(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cel(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// It sits in the middle of the run but nothing about it depends on its position. Its
        /// output is identical to that of cdq and cfp.
        /// </summary>
        private static ColumnModel cem(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cen(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel ceo(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// With a length of 256, a value of, say, 300 characters is wider than the column this
        /// method declares. Nothing here trims or checks values, because the method only describes
        /// the column.
        /// </summary>
        private static ColumnModel cep(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel ceq(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cer(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel ces(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cet(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel ceu(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cev(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cew(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cex(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cey(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cez(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfa(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// Like every method here, this expects a non-null ColumnBuilder. A null argument would
        /// throw a NullReferenceException at the c.String call before any column model is made.
        /// </summary>
        private static ColumnModel cfb(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfc(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfd(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfe(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cff(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfg(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfh(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfi(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfj(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfk(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfl(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfm(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfn(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cfo(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// Returns the same 256-length nvarchar definition as the rest. Since none of these methods
        /// is public, only code inside LesionsAndFieldSizes can call them.
        /// </summary>
        private static ColumnModel cfp(ColumnBuilder c)
        {
            return c.String(maxLength: 256, unicode: false, storeType: "nvarchar");
        }
    }
}
