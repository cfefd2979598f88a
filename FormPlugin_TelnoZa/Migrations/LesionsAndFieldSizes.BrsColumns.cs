using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;

namespace FormPlugin_TelnoZa.Migrations
{
    public sealed partial class LesionsAndFieldSizes :
        DbMigration,
        IMigrationMetadata
    {
        private static ColumnModel brs(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel brt(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bru(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel brv(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel brw(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel brx(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bry(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel brz(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsa(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsb(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsc(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsd(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bse(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsf(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsg(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsh(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsi(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsj(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsk(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsl(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsm(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsn(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bso(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsp(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsq(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsr(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bss(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bst(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsu(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsv(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsw(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsx(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsy(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bsz(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bta(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btb(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btc(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btd(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bte(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btf(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btg(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bth(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bti(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btj(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btk(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btl(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btm(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btn(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel bto(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btp(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btq(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }

        private static ColumnModel btr(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
    }
}
