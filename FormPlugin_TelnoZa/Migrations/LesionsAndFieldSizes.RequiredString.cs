namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    
    public sealed partial class LesionsAndFieldSizes : DbMigration, IMigrationMetadata
    {
        private static ColumnModel RequiredString01(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString02(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString03(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString04(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString05(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString06(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString07(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString08(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString09(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString10(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString11(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString12(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString13(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString14(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString15(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString16(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString17(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString18(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString19(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString20(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString21(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString22(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString23(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString24(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString25(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString26(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString27(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString28(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString29(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString30(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString31(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString32(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString33(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString34(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString35(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString36(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString37(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString38(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString39(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString40(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString41(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString42(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString43(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString44(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString45(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString46(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString47(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString48(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString49(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString50(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString51(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString52(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString53(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString54(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString55(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString56(ColumnBuilder c) {
            return c.String(nullable: false);
        }
        
        private static ColumnModel RequiredString57(ColumnBuilder c) {
            return c.String(nullable: false);
        }
    }
}
