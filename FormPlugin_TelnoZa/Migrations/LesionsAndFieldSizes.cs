using MySql.Data.Entity;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;

using System.Data.Entity.Migrations;
    
namespace FormPlugin_TelnoZa.Migrations
{ 
    using System.Data.Entity.Migrations;
    
    public sealed partial class LesionsAndFieldSizes : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
    }
}
