namespace FormPlugin_TelnoZa.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class FullUCLAnoscopy_201411141813066 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(FullUCLAnoscopy));
        
        string IMigrationMetadata.Id
        {
            get { return "201411141813066_FullUCLAnoscopy"; }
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
