using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace FormPlugin_TelnoZa.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.3.0-61022")]
    public sealed partial class FullUCLAnoscopy_202006230507397 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(FullUCLAnoscopy));
        
        string IMigrationMetadata.Id
        {
            get { return "202006230507397_FullUCLAnoscopy"; }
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
