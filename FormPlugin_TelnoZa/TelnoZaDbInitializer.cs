/*
 * Creates the database for fpTelnoZaDbContext only when it does not exist yet; Seed then adds no
 * rows and just saves.
 */
using System.Data.Entity;
using System.Web;
using SecondOpinion.DataModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace FormPlugin_TelnoZa
{
    public class TelnoZaDbInitializer : System.Data.Entity.CreateDatabaseIfNotExists<fpTelnoZaDbContext>
    {
        protected override void Seed(fpTelnoZaDbContext context)
        {
            context.SaveChanges();
        }
    }
}
