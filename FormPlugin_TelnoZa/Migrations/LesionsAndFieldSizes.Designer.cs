namespace FormPlugin_TelnoZa.Migrations {
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-30610")]
    public sealed partial class LesionsAndFieldSizes : IMigrationMetadata {
        private readonly ResourceManager Resources = new ResourceManager(typeof(LesionsAndFieldSizes));
        
        string IMigrationMetadata.Id {
            get { return "201507131347051_LesionsAndFieldSizes"; }
        }
        
        string IMigrationMetadata.Source {
            get { return null; }
        }
        
        string IMigrationMetadata.Target {
            get { return Resources.GetString("Target"); }
        }
    }
}
