namespace FormPlugin_TelnoZa.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class FullUCLAnoscopy_source : IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "201610281353419_FullUCLAnoscopy_source"; }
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
