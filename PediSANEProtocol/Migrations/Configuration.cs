/*
 * Sets up Entity Framework code-first migrations for the PediSANEProtocol database context on
 * MySQL, with a Seed step that adds no data.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Validation;
using MySql.Data.Entity;

using SecondOpinion;

namespace PediSANEProtocol.Migrations
{
    /// <summary>
    /// Database Configuration
    /// </summary>
    internal sealed class Configuration : DbMigrationsConfiguration<global::PediSANEProtocol.fpPediSANEProtocolDbContext>
    {
        /// <summary>
        /// Configuration for Migration
        /// </summary>
        public Configuration()
        {
            // With automatic migrations off, schema changes reach the database only through
            // explicitly added migrations.
            AutomaticMigrationsEnabled = false;
            // Makes migrations emit MySQL DDL for the MySql.Data.MySqlClient provider.
            SetSqlGenerator("MySql.Data.MySqlClient", new MySqlMigrationSqlGenerator());
        }

        /// <summary>
        /// Seed
        /// </summary>
        /// <param name="context">database context</param>
        protected override void Seed(global::PediSANEProtocol.fpPediSANEProtocolDbContext context)
        {

        }
    }
}
