/*
 * Defines fifty-two private static helpers on the migration class. Each one turns the
 * ColumnBuilder it is handed into a string ColumnModel with a maximum length of 256, the unicode
 * flag set to false and the store type fixed as "nvarchar". Every helper here builds that same
 * definition. They read no fields and share no state, so they can be called in any order and any
 * number of times. Their result depends only on the builder the caller passes in.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;

namespace FormPlugin_TelnoZa.Migrations
{
    public sealed partial class LesionsAndFieldSizes : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Being private, clq and its siblings can be reached only from code inside this partial
        /// class. The ColumnBuilder argument is used as given with no null check, so a null builder
        /// fails at the c.String call with a NullReferenceException.
        /// </summary>
        private static ColumnModel clq (ColumnBuilder c)
        {
            // Only maxLength, unicode and storeType are passed. Every other String option, such as
            // nullability, fixed length or a default value, stays at whatever ColumnBuilder.String
            // uses when that argument is omitted.
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// clr returns a definition identical to clq's, so callers get the same column shape from
        /// either. A change to one of these bodies alters only the columns built through that one
        /// helper.
        /// </summary>
        private static ColumnModel clr (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cls (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel clt (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel clu (ColumnBuilder c)
        {
            // The declared maximum is 256, so a 256-character value fits the column while a
            // 257-character value is over the limit.
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel clv (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel clw (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel clx (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cly (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel clz (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cma (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmb (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmc (ColumnBuilder c)
        {
            // storeType is named explicitly, so the provider is told to use "nvarchar" rather than
            // choosing the store type on its own from the other options.
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmd (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cme (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmf (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmg (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmh (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmi (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmj (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmk (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cml (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// Editing the length here after this migration has run against a database does not change
        /// that database. Entity Framework records applied migrations and does not run them again,
        /// so resizing an existing column takes a new migration.
        /// </summary>
        private static ColumnModel cmm (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmn (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmo (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmp (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmq (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmr (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cms (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmt (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmu (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmv (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// cmw returns exactly what c.String produces and adds no logic around it. Any validation
        /// or exception therefore comes from the builder itself.
        /// </summary>
        private static ColumnModel cmw (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmx (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmy (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cmz (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cna (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cnb (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cnc (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cnd (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cne (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cnf (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// The same three settings repeat in this helper. If one column needs a different limit,
        /// only that helper's body changes, and every other helper keeps 256.
        /// </summary>
        private static ColumnModel cng (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cnh (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cni (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cnj (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cnk (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// cnl, like its neighbours, takes no parameter besides the builder. Its output cannot be
        /// tuned per call, so a differently sized column needs its own helper.
        /// </summary>
        private static ColumnModel cnl (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cnm (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cnn (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        private static ColumnModel cno (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        /// <summary>
        /// cnp closes the run of helpers that starts at clq. Like the others, nothing outside its
        /// builder argument affects the column it describes.
        /// </summary>
        private static ColumnModel cnp (ColumnBuilder c)
        {
            return c.String (maxLength: 256, unicode: false, storeType: "nvarchar");
        }
    }
}
