namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class LesionsAndFieldSizes_146201610251648260 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(LesionsAndFieldSizes));
        
        string IMigrationMetadata.Id
        {
            get { return "146201610251648260"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get
            {
                return Resources.GetString("Target");
            }
        }
        
        public override void Up()
        {
            AddColumn("Pagispw99", "btA", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btB", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btC", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btD", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btE", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btF", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btG", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btH", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btI", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btJ", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btK", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btL", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btM", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btN", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btO", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btP", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btQ", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btR", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btS", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btT", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btU", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btV", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btW", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btX", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btY", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "btZ", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bua", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bub", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buc", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bud", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bue", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buf", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bug", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buh", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bui", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buj", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buk", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bul", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bum", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bun", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buo", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bup", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buq", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bur", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bus", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "but", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buu", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buv", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buw", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bux", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buy", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "buz", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bva", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvb", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvc", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvd", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bve", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvf", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvg", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvh", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvi", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvj", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvk", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvl", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvm", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvn", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvo", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvp", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvq", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("Pagispw99", "bvr", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
        }
        
        public override void Down()
        {
            DropColumn("Pagispw99", "bvr");
            DropColumn("Pagispw99", "bvq");
            DropColumn("Pagispw99", "bvp");
            DropColumn("Pagispw99", "bvo");
            DropColumn("Pagispw99", "bvn");
            DropColumn("Pagispw99", "bvm");
            DropColumn("Pagispw99", "bvl");
            DropColumn("Pagispw99", "bvk");
            DropColumn("Pagispw99", "bvj");
            DropColumn("Pagispw99", "bvi");
            DropColumn("Pagispw99", "bvh");
            DropColumn("Pagispw99", "bvg");
            DropColumn("Pagispw99", "bvf");
            DropColumn("Pagispw99", "bve");
            DropColumn("Pagispw99", "bvd");
            DropColumn("Pagispw99", "bvc");
            DropColumn("Pagispw99", "bvb");
            DropColumn("Pagispw99", "bva");
            DropColumn("Pagispw99", "buz");
            DropColumn("Pagispw99", "buy");
            DropColumn("Pagispw99", "bux");
            DropColumn("Pagispw99", "buw");
            DropColumn("Pagispw99", "buv");
            DropColumn("Pagispw99", "buu");
            DropColumn("Pagispw99", "but");
            DropColumn("Pagispw99", "bus");
            DropColumn("Pagispw99", "bur");
            DropColumn("Pagispw99", "buq");
            DropColumn("Pagispw99", "bup");
            DropColumn("Pagispw99", "buo");
            DropColumn("Pagispw99", "bun");
            DropColumn("Pagispw99", "bum");
            DropColumn("Pagispw99", "bul");
            DropColumn("Pagispw99", "buk");
            DropColumn("Pagispw99", "buj");
            DropColumn("Pagispw99", "bui");
            DropColumn("Pagispw99", "buh");
            DropColumn("Pagispw99", "bug");
            DropColumn("Pagispw99", "buf");
            DropColumn("Pagispw99", "bue");
            DropColumn("Pagispw99", "bud");
            DropColumn("Pagispw99", "buc");
            DropColumn("Pagispw99", "bub");
            DropColumn("Pagispw99", "bua");
            DropColumn("Pagispw99", "btZ");
            DropColumn("Pagispw99", "btY");
            DropColumn("Pagispw99", "btX");
            DropColumn("Pagispw99", "btW");
            DropColumn("Pagispw99", "btV");
            DropColumn("Pagispw99", "btU");
            DropColumn("Pagispw99", "btT");
            DropColumn("Pagispw99", "btS");
            DropColumn("Pagispw99", "btR");
            DropColumn("Pagispw99", "btQ");
            DropColumn("Pagispw99", "btP");
            DropColumn("Pagispw99", "btO");
            DropColumn("Pagispw99", "btN");
            DropColumn("Pagispw99", "btM");
            DropColumn("Pagispw99", "btL");
            DropColumn("Pagispw99", "btK");
            DropColumn("Pagispw99", "btJ");
            DropColumn("Pagispw99", "btI");
            DropColumn("Pagispw99", "btH");
            DropColumn("Pagispw99", "btG");
            DropColumn("Pagispw99", "btF");
            DropColumn("Pagispw99", "btE");
            DropColumn("Pagispw99", "btD");
            DropColumn("Pagispw99", "btC");
            DropColumn("Pagispw99", "btB");
            DropColumn("Pagispw99", "btA");
        }
    }
}
