/*
 * Adds 34 string columns to the FormDalmetecAnoscopies table in Up and removes exactly those
 * columns again in Down, so the two methods form a reversible pair for the Entity Framework 6
 * migrations runner. Up and Down share no state, and each issues its own schema operations against
 * the fixed table name "dbo.FormDalmetecAnoscopies". The runner calls Up when the database moves
 * forward past this migration and Down when it is rolled back below it, so the two column lists
 * must stay in step with each other.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class LesionsAndFieldSizes_FormAnoscopies : DbMigration
    {
        /// <summary>
        /// Adds 34 required string columns to FormDalmetecAnoscopies. Every column shares the same
        /// shape, so the length, nullability and store type must match the entity model. If they
        /// differ, the next scaffolded migration will try to alter them again.
        /// </summary>
        public override void Up()
        {
            // The first six columns each pair a Half position (UpperR, UpperL, LowerR, LowerL,
            // SurroundR, SurroundL) with the FS suffix, and no column without the suffix is added
            // for these positions here. Each lambda describes the column through the builder it is
            // given, which yields nvarchar(256) NOT NULL.
            AddColumn("dbo.FormDalmetecAnoscopies", "HalfUpperRLesionFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "HalfUpperLLesionFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "HalfLowerRLesionFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "HalfLowerLLesionFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "HalfSurroundRLesionFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "HalfSurroundLLesionFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            // From here on the columns come in pairs: a base name and the same name with an FS
            // suffix. HelFatR and HelFatL therefore give four columns.
            AddColumn("dbo.FormDalmetecAnoscopies", "HelFatRLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "HelFatRLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "HelFatLLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "HelFatLLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            // In the Time pairs, the number in the name steps by 30 from 15 up to 345, which gives
            // twelve values. With two columns each that makes 24 columns, and 6 + 4 + 24 gives the
            // 34 total. A further pair would need two AddColumn lines here and two matching
            // DropColumn lines in Down.
            AddColumn("dbo.FormDalmetecAnoscopies", "Time15Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time15Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time45Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time45Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time75Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time75Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time105Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time105Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time135Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time135Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time165Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time165Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time195Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time195Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time225Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time225Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time255Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time255Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time285Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time285Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time315Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time315Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            AddColumn("dbo.FormDalmetecAnoscopies", "Time345Of4QLesions", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
            // Every column added here is NOT NULL. After this migration, any insert into the table
            // must supply a value for each of the 34 columns, or the database rejects the row. The
            // 256 limit also means longer values are refused by the store.
            AddColumn("dbo.FormDalmetecAnoscopies", "Time345Of4QLesionsFS", c => c.String(maxLength: 256, nullable: false, storeType: "nvarchar"));
        }
        
        /// <summary>
        /// Down reverses Up by dropping the same 34 columns in the same order they were added. The
        /// drops do not depend on one another, so their order is not significant. Dropping a column
        /// discards the data held in it, so a rollback loses every value written to these fields.
        /// </summary>
        public override void Down()
        {
            DropColumn("dbo.FormDalmetecAnoscopies", "HalfUpperRLesionFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "HalfUpperLLesionFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "HalfLowerRLesionFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "HalfLowerLLesionFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "HalfSurroundRLesionFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "HalfSurroundLLesionFS");
            // As in Up, the HelFat and Time columns are dropped as base-plus-FS pairs. A name left
            // out of this list would survive a rollback and remain in the schema, and running Up
            // again would then fail when it tries to add that column a second time.
            DropColumn("dbo.FormDalmetecAnoscopies", "HelFatRLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "HelFatRLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "HelFatLLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "HelFatLLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time15Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time15Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time45Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time45Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time75Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time75Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time105Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time105Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time135Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time135Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time165Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time165Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time195Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time195Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time225Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time225Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time255Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time255Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time285Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time285Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time315Of4QLesions");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time315Of4QLesionsFS");
            DropColumn("dbo.FormDalmetecAnoscopies", "Time345Of4QLesions");
            // This last drop matches the last AddColumn in Up. Both lists hold 34 entries, and
            // comparing their lengths is a quick first check that Up and Down still match after
            // either one is edited.
            DropColumn("dbo.FormDalmetecAnoscopies", "Time345Of4QLesionsFS");
        }
    }
}
