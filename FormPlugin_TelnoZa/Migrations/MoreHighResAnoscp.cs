/*
 * Adds seven text columns for the report's sections to highresanoscopyreport, and Down drops them
 * again. unicode: false maps each column to a non-Unicode MySQL string type. None of the columns
 * sets nullable: false or a default, so existing report rows get NULL in each new column.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class MoreHighResAnoscp : DbMigration
    {
        public override void Up()
        {
            AddColumn("highresanoscopyreport", "ReasonForVisit", c => c.String(unicode: false));
            AddColumn("highresanoscopyreport", "BriefClinicalHist", c => c.String(unicode: false));
            AddColumn("highresanoscopyreport", "Procedure", c => c.String(unicode: false));
            AddColumn("highresanoscopyreport", "ExamFindings", c => c.String(unicode: false));
            AddColumn("highresanoscopyreport", "Pathology", c => c.String(unicode: false));
            AddColumn("highresanoscopyreport", "Diagnosis", c => c.String(unicode: false));
            AddColumn("highresanoscopyreport", "Recommendation", c => c.String(unicode: false));
        }
        
        public override void Down()
        {
            // Columns are dropped in the reverse of the order Up added them. None of these columns
            // references another, so the order carries no dependency here.
            DropColumn("highresanoscopyreport", "Recommendation");
            DropColumn("highresanoscopyreport", "Diagnosis");
            DropColumn("highresanoscopyreport", "Pathology");
            DropColumn("highresanoscopyreport", "ExamFindings");
            DropColumn("highresanoscopyreport", "Procedure");
            DropColumn("highresanoscopyreport", "BriefClinicalHist");
            DropColumn("highresanoscopyreport", "ReasonForVisit");
        }
    }
}
