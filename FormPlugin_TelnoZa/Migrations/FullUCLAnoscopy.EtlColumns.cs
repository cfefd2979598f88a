/*
 * Supplies a run of static helpers that each build the same Entity Framework 6 migration column: a
 * string column with unicode set to false and every other option left unset. Each helper takes the
 * ColumnBuilder that DbMigration passes to column lambdas and returns that builder's ColumnModel,
 * so each fits the Func<ColumnBuilder, ColumnModel> shape and can be passed as a method group.
 * This part of FullUCLAnoscopy derives from DbMigration, while the Designer part implements
 * IMigrationMetadata with a fixed Id, a null Source and a Target read from resources; both parts
 * compile into one sealed class.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Model;
    
    public sealed partial class FullUCLAnoscopy : DbMigration
    {
        
        /// <summary>
        /// Being static and stateless, it only forwards to the builder it is given, so it can
        /// describe columns in any table without side effects.
        /// </summary>
        private static ColumnModel etl(ColumnBuilder c)
        {
           // Passing unicode: false asks the provider for its non-Unicode string type; because
           // nullable, maxLength and fixedLength are omitted, the provider's defaults decide them.
           return c.String(unicode: false);
        }
        
        /// <summary>
        /// Builds a column identical to the one from etl. The helpers differ only by name, so
        /// editing one changes only the columns built through that helper.
        /// </summary>
        private static ColumnModel etm(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel etn(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eto(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel etp(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel etq(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }

        /// <summary>
        /// To cap a column's length, add maxLength here; for example, maxLength: 50 limits the
        /// column to 50 characters. Leaving it out keeps the provider default.
        /// </summary>
        private static ColumnModel etr(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel ets(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel ett(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel etu(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel etv(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel etw(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }

        private static ColumnModel etx(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel ety(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel etz(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eua(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eub(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euc(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }

        /// <summary>
        /// Changing unicode to true here would switch every column built through this helper to the
        /// provider's Unicode string type. The other helpers would keep the non-Unicode type.
        /// </summary>
        private static ColumnModel eud(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eue(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euf(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eug(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euh(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eui(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }

        /// <summary>
        /// Nothing here names the column. The name comes from the anonymous-type property or the
        /// AddColumn argument that the migration binds the result to.
        /// </summary>
        private static ColumnModel euj(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euk(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eul(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eum(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eun(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euo(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }

        private static ColumnModel eup(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euq(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eur(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eus(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eut(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euu(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }

        /// <summary>
        /// fixedLength is left unset as well, so the column keeps the provider's default, not a
        /// padded fixed-width type.
        /// </summary>
        private static ColumnModel euv(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euw(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eux(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euy(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel euz(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eva(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }

        private static ColumnModel evb(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evc(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evd(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel eve(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evf(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evg(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }

        /// <summary>
        /// Private, so only FullUCLAnoscopy can call it, including its other partial parts.
        /// </summary>
        private static ColumnModel evh(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evi(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evj(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evk(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evl(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evm(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }

        private static ColumnModel evn(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evo(ColumnBuilder c)
        {
           return c.String(unicode: false);
        }
        
        private static ColumnModel evp(ColumnBuilder c)
        {
           // Like the others, this sets neither defaultValue nor defaultValueSql, so the database
           // has no default of its own for rows inserted without a value in this column.
           return c.String(unicode: false);
        }
    }
}
