/*
 * Adds two non-nullable string columns, GenitoRev and GenitoRevDesc, to dbo.reviewofsystem. Down
 * drops them in the reverse order.
 */
namespace PediSANEProtocol.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PediSANEGenito : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.reviewofsystem", "GenitoRev", c => c.String(nullable: false));
            AddColumn("dbo.reviewofsystem", "GenitoRevDesc", c => c.String(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.reviewofsystem", "GenitoRevDesc");
            DropColumn("dbo.reviewofsystem", "GenitoRev");
        }
    }
}
