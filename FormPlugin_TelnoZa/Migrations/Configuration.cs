/*
 * Sets up Entity Framework code-first migrations for the plug-in's database context. Automatic
 * migrations are off, so each model change needs its own migration class, and SQL is generated for
 * MySQL.
 */
using System.Data.Entity.Migrations;
using MySql.Data.Entity;

namespace FormPlugin_TelnoZa.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<fpTelnoZaDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            SetSqlGenerator("MySql.Data.MySqlClient",   new MySqlMigrationSqlGenerator());
        }

        protected override void Seed(fpTelnoZaDbContext context)
        {
        }
    }
}
