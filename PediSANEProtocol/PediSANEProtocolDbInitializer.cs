/*
 * Builds the database from the model only when none exists yet.
 */
namespace PediSANEProtocol
{
    public class PediSANEProtocolDbInitializer : System.Data.Entity.CreateDatabaseIfNotExists<fpPediSANEProtocolDbContext>
    {
    }
}
