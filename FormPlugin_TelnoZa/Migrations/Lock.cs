/*
 * Schema migration that adds a required boolean Lock column to the telnoza table; Down drops that
 * column to reverse Up.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Lock : DbMigration
    {
        public override void Up()
        {
            AddColumn("telnoza", "Lock", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("telnoza", "Lock");
        }
    }
}
