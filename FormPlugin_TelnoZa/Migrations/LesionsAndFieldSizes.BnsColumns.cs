/*
 * Supplies column-definition helpers for the LesionsAndFieldSizes migration, each returning a
 * ColumnModel for a string column capped at 256 characters with an explicit "nvarchar" store type.
 * All 52 helpers, from bns to bpr, pass the same nine positional arguments to
 * ColumnBuilder.String. The fifth argument is the bool false, where the library's instance
 * overload expects a string default value. So that overload cannot bind, and the call resolves to
 * the extension method in ColumnBuilderIsMaxLengthShim instead. The shim takes an extra
 * isMaxLength slot in fourth position, discards it, and forwards the other eight values to the
 * library overload. The helpers keep no state and can be called in any order.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using Model = System.Data.Entity.Migrations.Model;
    using Builders = System.Data.Entity.Migrations.Builders;
    
    public sealed partial class LesionsAndFieldSizes : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Traced through the shim's parameter order, the arguments land as nullable=null,
        /// maxLength=256, fixedLength=null, isMaxLength=null (discarded), unicode=false,
        /// defaultValue=null, defaultValueSql=null, name=null and storeType="nvarchar". So the
        /// column gets no default value or default SQL expression, and the name is left null for
        /// ColumnBuilder's own handling.
        /// </summary>
        private static Model.ColumnModel bns(Builders.ColumnBuilder c)
        {
            // The arguments are read by position against the shim's signature, not the library's.
            // The fourth null therefore fills isMaxLength and false fills unicode, and shifting
            // any value moves every later one into a different parameter.
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        /// <summary>
        /// This repeats bns exactly. Each helper is a separate method, so editing one changes only
        /// the columns built through that helper.
        /// </summary>
        private static Model.ColumnModel bnt(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bnu(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bnv(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bnw(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bnx(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bny(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bnz(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boa(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bob(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boc(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bod(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boe(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bof(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bog(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boh(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boi(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boj(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bok(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bol(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bom(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bon(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boo(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bop(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boq(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bor(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bos(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bot(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bou(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bov(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bow(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel box(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boy(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel boz(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpa(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpb(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpc(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpd(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpe(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpf(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpg(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bph(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpi(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpj(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpk(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpl(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpm(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpn(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpo(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpp(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        private static Model.ColumnModel bpq(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    
        /// <summary>
        /// This is the last helper in the run and is defined like all the others. A new helper
        /// written the same way must keep all nine arguments, with a bool in fifth place, to keep
        /// resolving to the shim rather than the instance overload.
        /// </summary>
        private static Model.ColumnModel bpr(Builders.ColumnBuilder c)
        {
            return c.String(null,256,null,null,false,null,null,null,"nvarchar");
        }
    }

    /// <summary>
    /// The class sits in the same namespace as the migration, so its extension method is in scope
    /// for the helpers above without a using directive. Being internal keeps it inside this
    /// assembly.
    /// </summary>
    internal static class ColumnBuilderIsMaxLengthShim // EF 6.4.4 ColumnBuilder.String has no isMaxLength parameter
    {
        /// <summary>
        /// The forwarding call passes eight arguments, one fewer than this method declares, so it
        /// binds to the ColumnBuilder instance overload and cannot recurse into itself. The
        /// isMaxLength value is accepted only so the nine-argument calls compile, and it has no
        /// effect on the result: length comes from maxLength alone, which is 256 in every helper
        /// above. The returned ColumnModel is passed back unchanged. A null builder fails with a
        /// NullReferenceException at the instance call.
        /// </summary>
        internal static System.Data.Entity.Migrations.Model.ColumnModel String(this System.Data.Entity.Migrations.Builders.ColumnBuilder c, bool? nullable, int? maxLength, bool? fixedLength, bool? isMaxLength, bool? unicode, string defaultValue, string defaultValueSql, string name, string storeType)
            => c.String(nullable, maxLength, fixedLength, unicode, defaultValue, defaultValueSql, name, storeType);
    }
}
