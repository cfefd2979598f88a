using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace PediSANEProtocol.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class PediSANEGenito : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PediSANEGenito));
        
        string IMigrationMetadata.Id
        {
            get { return "201810232038312_PediSANEGenito"; }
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
