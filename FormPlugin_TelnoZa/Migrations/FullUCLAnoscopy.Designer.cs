namespace FormPlugin_TelnoZa.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class FullUCLAnoscopy : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(FullUCLAnoscopy));
        
        string IMigrationMetadata.Id
        {
            get { return "201610281353419_FullUCLAnoscopy"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
