/*
 * Creates the report table and registers the plug-in form in the shared secondopinionnet schema,
 * so the host can find its assembly and document type. Down undoes both steps. Up must insert the
 * passembly row before the documenttype row, because the documenttype insert looks up the new
 * PAssemblyID by FormClass.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class HighResAnoscopyReport : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "highresanoscopyreport",
                c => new
                    {
                        DALMETECHighResAnoscopyReportID = c.Int(false, identity: true),
                        FormUserID = c.Int(false),
                    })
                .PrimaryKey(t => t.DALMETECHighResAnoscopyReportID);
            
            // Switches the connection's default database. The inserts below still qualify every
            // table with its schema, and the plug-in database is selected again at the end of Up.
            Sql("USE `secondopinionnet`",false);

            Sql("INSERT INTO `secondopinionnet`.`passembly` "+
                "(`DLL`, `Namespece`, `DbContextClass`, `FormClass`) "+
                "VALUES ('FormPlugin-TelnoZa.dll', 'FormPlugin_TelnoZa', 'fpTelnoZaDbContext', 'HighResAnoscopyReport')",false);

            // The subquery returns the PAssemblyID of the row inserted just above, which links the
            // document type to this plug-in's assembly.
            Sql("INSERT INTO `secondopinionnet`.`documenttype` " +
                "(`Name`, `ViewPageName`, `LargeIcon`, `ParentIDType`, `CreatedDt`, `UpdatedDt`, `isPlugin`, `GUID`, `PAssembly_PAssemblyID`)" +
                "VALUES ('DALMETEC High Resolution Anoscopy Report', 'Plugins/TelnoZa/HighResAnoscopyReport.aspx', 'telnoza-128.png', 'Referral', " +
                "'2015-10-09 11:43:00', '2015-10-09 11:43:00', '1', 'b9fd5b75-e636-4780-87d9-421709d1314e', " +
                "(select `PAssemblyID` from `secondopinionnet`.`passembly` where `FormClass` = 'HighResAnoscopyReport'))", false);

            // Back to the plug-in's own database, where the migration history row is written next.
            using (var context = new fpTelnoZaDbContext())
                Sql("USE `" + context.Database.Connection.Database + "`", false);
        }
        
        /// <summary>
        /// Down removes the documenttype and passembly rows inserted by Up, so that Up can run again,
        /// and drops the table.
        /// </summary>
        public override void Down()
        {
            // The documenttype row is deleted first because it points at the passembly row through
            // PAssembly_PAssemblyID.
            Sql("DELETE FROM `secondopinionnet`.`documenttype` WHERE `GUID` = 'b9fd5b75-e636-4780-87d9-421709d1314e'", false);
            Sql("DELETE FROM `secondopinionnet`.`passembly` WHERE `FormClass` = 'HighResAnoscopyReport'", false);
            DropTable("highresanoscopyreport");
        }
    }
}
