using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;

namespace FormPlugin_TelnoZa.Migrations
{
    public sealed partial class LesionsAndFieldSizes : DbMigration, IMigrationMetadata
    {
    }
}
