/*
 * Extends the Form_TelnoZa table in the dbo schema with 87 text columns for lesion data and
 * removes them again on rollback. Up records one AddColumn operation per column, and Down records
 * one DropColumn per column in the exact reverse order, so applying and then reverting leaves the
 * table's column set as it was. Neither method touches the database directly: the Entity Framework
 * migrator calls Up or Down, collects the recorded operations and turns them into SQL. Every
 * column uses one definition, a string of at most 256 characters stored as nvarchar.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class LesionsAndFieldSizes : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Entity Framework runs this when the database is migrated forward past this migration. No
        /// AddColumn passes a nullable flag or a default value, so each column is created nullable,
        /// and rows already in Form_TelnoZa hold NULL in all 87 new fields with no backfill needed.
        /// Any column added here must also get a DropColumn in Down, or a rollback will leave it
        /// behind.
        /// </summary>
        public override void Up()
        {
            // The first six columns carry no group number, and both type and site come with a
            // companion description column. All six, like every column below, use the same
            // builder: maxLength 256 caps the stored length at 256 characters, and storeType
            // passes the type name nvarchar to the provider as written.
            AddColumn("dbo.Form_TelnoZa", "Lesion_arise_type", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "Lesion_arise_type_description", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "Lesion_arise_site", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "Lesion_arise_site_description", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // The two coordinate columns are text, not numbers, so the schema accepts any string
            // of up to 256 characters here. Any numeric meaning has to be kept by the code that
            // reads and writes them.
            AddColumn("dbo.Form_TelnoZa", "Lesion_arise_site_xcoord", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "Lesion_arise_site_ycoord", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // The numbered groups start here with fg1, which has five descriptive columns and,
            // unlike most later groups, no sx/ex/sy/ey block. Names in the numbered groups are all
            // lower case, unlike the Lesion_arise columns above, and each name must be repeated
            // with identical spelling in Down.
            AddColumn("dbo.Form_TelnoZa", "lesion_fg1_shape", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg1_spreading", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg1_characteristics", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg1_size", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg1_site", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // fg2 opens with the eight-column block sx1, ex1, sy1, ey1, sx2, ex2, sy2, ey2. The
            // same eight names in the same order recur in fg3, fg5, fg6, fg7, fg8 and fg9, giving
            // 7 × 8 = 56 of the 87 columns; only the fg number prefix tells one group's block from
            // another's.
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_sx1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_ex1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_sy1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_ey1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_sx2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_ex2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_sy2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_ey2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // After its eight-column block, fg2 adds three columns of its own, which brings it to
            // 11 columns.
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_size", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_interventiontool", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg2_ablationmode", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // fg3 is the eight-column block alone, with no extra columns.
            AddColumn("dbo.Form_TelnoZa", "lesion_fg3_sx1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg3_ex1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg3_sy1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg3_ey1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg3_sx2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg3_ex2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg3_sy2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg3_ey2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // fg4 has no sx/ex/sy/ey block, only these three columns.
            AddColumn("dbo.Form_TelnoZa", "lesion_fg4_smap", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg4_type", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg4_resectionmode", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // fg5 and fg7 share one shape: the eight-column block followed by a closuremode
            // column, nine columns each.
            AddColumn("dbo.Form_TelnoZa", "lesion_fg5_sx1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg5_ex1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg5_sy1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg5_ey1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg5_sx2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg5_ex2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg5_sy2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg5_ey2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg5_closuremode", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // fg6 and fg8 also match each other: the eight-column block followed by type, size and
            // site, eleven columns each. fg1 has size and site too, as lesion_fg1_size and
            // lesion_fg1_site, so the group prefix is what keeps every column name unique within
            // the table.
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_sx1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_ex1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_sy1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_ey1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_sx2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_ex2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_sy2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_ey2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_type", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_size", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg6_site", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg7_sx1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg7_ex1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg7_sy1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg7_ey1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg7_sx2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg7_ex2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg7_sy2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg7_ey2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg7_closuremode", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_sx1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_ex1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_sy1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_ey1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_sx2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_ex2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_sy2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_ey2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_type", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_size", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg8_site", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // fg9 is the last group with the eight-column block, and its three extra columns
            // appear in no other group.
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_sx1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_ex1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_sy1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_ey1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_sx2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_ex2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_sy2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_ey2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_pedunclesize", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_structure", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg9_occlusionsize", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // fg10 closes Up with three columns and no eight-column block. They are the last
            // columns added, so they are the first that Down removes.
            AddColumn("dbo.Form_TelnoZa", "lesion_fg10_xrcoordinate", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg10_yrcoordinate", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.Form_TelnoZa", "lesion_fg10_value", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
        }
        
        /// <summary>
        /// Reverts Up by dropping all 87 columns, which permanently discards any values stored in
        /// them; nothing here copies that data elsewhere first. Entity Framework runs this when the
        /// database is migrated back to a migration earlier than this one.
        /// </summary>
        public override void Down()
        {
            // Drops run in the exact reverse of Up's order: group by group from fg10 back to the
            // Lesion_arise columns and, inside each group, from the last column added to the
            // first. For example, fg10 was added as xrcoordinate, yrcoordinate, value, so it is
            // dropped as value, yrcoordinate, xrcoordinate.
            DropColumn("dbo.Form_TelnoZa", "lesion_fg10_value");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg10_yrcoordinate");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg10_xrcoordinate");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_occlusionsize");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_structure");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_pedunclesize");
            // Within each eight-column block the drop order is ey2, sy2, ex2, sx2, ey1, sy1, ex1,
            // sx1, which mirrors how the block was added.
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_ey2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_sy2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_ex2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_sx2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_ey1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_sy1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_ex1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg9_sx1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_site");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_size");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_type");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_ey2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_sy2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_ex2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_sx2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_ey1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_sy1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_ex1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg8_sx1");
            // A group with trailing extra columns, such as fg7 with closuremode, loses those
            // extras before its eight-column block, because the extras were added after the block.
            DropColumn("dbo.Form_TelnoZa", "lesion_fg7_closuremode");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg7_ey2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg7_sy2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg7_ex2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg7_sx2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg7_ey1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg7_sy1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg7_ex1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg7_sx1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_site");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_size");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_type");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_ey2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_sy2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_ex2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_sx2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_ey1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_sy1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_ex1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg6_sx1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg5_closuremode");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg5_ey2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg5_sy2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg5_ex2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg5_sx2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg5_ey1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg5_sy1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg5_ex1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg5_sx1");
            // fg4 has only its own three columns, so the drops go straight from resectionmode to
            // smap before reaching fg3's block.
            DropColumn("dbo.Form_TelnoZa", "lesion_fg4_resectionmode");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg4_type");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg4_smap");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg3_ey2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg3_sy2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg3_ex2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg3_sx2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg3_ey1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg3_sy1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg3_ex1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg3_sx1");
            // fg2's three extras come off in reverse order, ablationmode, interventiontool and
            // then size, before its block.
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_ablationmode");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_interventiontool");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_size");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_ey2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_sy2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_ex2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_sx2");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_ey1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_sy1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_ex1");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg2_sx1");
            // fg1's five columns have no block and are dropped from site back to shape.
            DropColumn("dbo.Form_TelnoZa", "lesion_fg1_site");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg1_size");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg1_characteristics");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg1_spreading");
            DropColumn("dbo.Form_TelnoZa", "lesion_fg1_shape");
            // The unnumbered Lesion_arise columns were added first, so they are dropped last. The
            // spelling here, including the capital L, has to match Up exactly, because DropColumn
            // finds the column to remove by name.
            DropColumn("dbo.Form_TelnoZa", "Lesion_arise_site_ycoord");
            DropColumn("dbo.Form_TelnoZa", "Lesion_arise_site_xcoord");
            DropColumn("dbo.Form_TelnoZa", "Lesion_arise_site_description");
            DropColumn("dbo.Form_TelnoZa", "Lesion_arise_site");
            DropColumn("dbo.Form_TelnoZa", "Lesion_arise_type_description");
            // After this line the table has none of the 87 columns, so Down only makes sense
            // against a database where Up has already been applied.
            DropColumn("dbo.Form_TelnoZa", "Lesion_arise_type");
        }
    }
}
