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
            
            // Switches to the host schema so the registration inserts land beside the host
            // application's own tables.
            Sql("USE `secondopinionnet`",false);

            Sql("INSERT INTO `secondopinionnet`.`passembly` "+
                "(`DLL`, `Namespece`, `DbContextClass`, `FormClass`) "+
                "VALUES ('FormPlugin-TelnoZa.dll', 'FormPlugin_TelnoZa', 'fpTelnoZaDbContext', 'HighResAnoscopyReport')",false);

            // The subquery ties the document type to the passembly row just inserted, so these two
            // inserts must stay in this order.
            Sql("INSERT INTO `secondopinionnet`.`documenttype` " +
                "(`Name`, `ViewPageName`, `LargeIcon`, `ParentIDType`, `CreatedDt`, `UpdatedDt`, `isPlugin`, `GUID`, `PAssembly_PAssemblyID`)" +
                "VALUES ('DALMETEC High Resolution Anoscopy Report', 'Plugins/TelnoZa/HighResAnoscopyReport.aspx', 'telnoza-128.png', 'Referral', " +
                "'2015-10-09 11:43:00', '2015-10-09 11:43:00', '1', 'b9fd5b75-e636-4780-87d9-421709d1314e', " +
                "(select `PAssemblyID` from `secondopinionnet`.`passembly` where `FormClass` = 'HighResAnoscopyReport'))", false);

        }
        
        /// <summary>
        /// Down drops only the table; the passembly and documenttype rows inserted by Up remain.
        /// </summary>
        public override void Down()
        {
            DropTable("highresanoscopyreport");
        }
    }
}
