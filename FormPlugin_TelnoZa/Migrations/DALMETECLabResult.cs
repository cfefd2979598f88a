/*
 * Entity Framework migration that adds an integer DeleteRecord column to the
 * DALMETECLapResults_Archive table and removes it on rollback.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class DALMETECLabResult : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.DALMETECLapResults_Archive", "DeleteRecord", c => c.Int());
        }
        
        public override void Down()
        {
            // Dropping the column discards any values stored in it since Up ran.
            DropColumn("dbo.DALMETECLapResults_Archive", "DeleteRecord");
        }
    }
}
