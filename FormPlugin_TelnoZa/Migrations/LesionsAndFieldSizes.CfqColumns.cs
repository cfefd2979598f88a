using System;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Builders;

namespace FormPlugin_TelnoZa.Migrations
{
    public sealed partial class LesionsAndFieldSizes : System.Data.Entity.Migrations.DbMigration, IMigrationMetadata
    {
        static System.Data.Entity.Migrations.Model.ColumnModel cfq(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cfr(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cfs(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cft(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cfu(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cfv(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cfw(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cfx(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cfy(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cfz(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cga(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgb(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgc(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgd(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cge(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgf(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgg(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgh(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgi(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgj(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgk(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgl(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgm(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgn(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgo(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgp(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgq(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgr(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgs(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgt(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgu(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgv(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgw(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgx(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgy(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cgz(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cha(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chb(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chc(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chd(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel che(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chf(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chg(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chh(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chi(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chj(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chk(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chl(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chm(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chn(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel cho(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
        static System.Data.Entity.Migrations.Model.ColumnModel chp(ColumnBuilder c) {return c .String ( maxLength:256,nullable:false,storeType:"nvarchar");}
    }
}
