/*
 * Extends the anoscopy form table with sixteen extra string columns through an Entity Framework 6
 * code-first migration: size, location, type and mucosa fields, each numbered 2 to 5. Up adds them
 * and Down removes the same set. The migrations runner calls Up when moving the database forward
 * and Down when reverting it, so the two methods must stay mirror images.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class LesionsAndFieldSizes_FormInputAnoscopies : DbMigration
    {
        /// <summary>
        /// Each column is created as a nullable string of at most 256 characters. Rows already in
        /// the table therefore get NULL in every new column, and no default value is needed.
        /// </summary>
        public override void Up()
        {
            // The explicit storeType sets the database column type directly instead of leaving it
            // to the provider's default mapping for strings.
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionSize2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionSize3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionSize4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionSize5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionLocation2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionLocation3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionLocation4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionLocation5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionType2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionType3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionType4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "LesionType5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Mucosa columns follow the same 2 to 5 numbering and column settings as the lesion
            // fields above.
            AddColumn("dbo.FormInputDALMETECAnoscopies", "Mucosa2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "Mucosa3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "Mucosa4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInputDALMETECAnoscopies", "Mucosa5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
        }
        /// <summary>
        /// Reverses Up by dropping exactly the sixteen columns it added, in the opposite order. Any
        /// data stored in them is lost on rollback.
        /// </summary>
        public override void Down()
        {
            // Table and column names here must match those in Up. Dropping a column that Up never
            // added would make the rollback fail.
            DropColumn("dbo.FormInputDALMETECAnoscopies", "Mucosa5");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "Mucosa4");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "Mucosa3");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "Mucosa2");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionType5");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionType4");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionType3");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionType2");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionLocation5");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionLocation4");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionLocation3");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionLocation2");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionSize5");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionSize4");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionSize3");
            DropColumn("dbo.FormInputDALMETECAnoscopies", "LesionSize2");
        }
    }
}
