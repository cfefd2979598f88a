/*
 * Drops the Recommendation column and discards its data. Down re-adds it as a non-Unicode string
 * column, with NULL in every existing row.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class RemoveRecommendation : DbMigration
    {
        public override void Up()
        {
            DropColumn("highresanoscopyreport", "Recommendation");
        }
        
        public override void Down()
        {
            AddColumn("highresanoscopyreport", "Recommendation", c => c.String(unicode: false));
        }
    }
}
