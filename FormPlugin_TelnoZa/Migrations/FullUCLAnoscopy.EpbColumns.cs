namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    using System.Resources;

    public sealed partial class FullUCLAnoscopy : DbMigration, IMigrationMetadata
    {
        private static ColumnModel epb(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epc(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epd(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epe(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epf(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epg(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eph(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epi(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epj(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epk(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epl(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epm(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epn(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epo(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epp(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epq(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epr(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eps(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel ept(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epu(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epv(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epw(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epx(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epy(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel epz(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqa(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqb(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqc(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqd(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqe(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqf(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqg(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqh(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqi(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqj(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqk(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eql(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqm(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqn(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqo(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqp(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqq(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqr(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqs(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqt(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel equ(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqv(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqw(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqx(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqy(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel eqz(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel era(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel erb(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel erc(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel erd(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel ere(ColumnBuilder c) => c.String(unicode: false);
        private static ColumnModel erf(ColumnBuilder c) => c.String(unicode: false);
    }
}
