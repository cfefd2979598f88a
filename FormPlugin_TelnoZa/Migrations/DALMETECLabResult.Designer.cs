namespace FormPlugin_TelnoZa.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.1-30610")]
    public sealed partial class DALMETECLabResult : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(DALMETECLabResult));
        
        string IMigrationMetadata.Id
        {
            get { return "201803271854382_DALMETECLabResult"; }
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
