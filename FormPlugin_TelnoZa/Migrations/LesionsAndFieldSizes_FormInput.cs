/*
 * Adds eleven numbered sets of ten string columns, 110 columns in all, to the dbo.FormInput table
 * through an Entity Framework 6 migration. Up issues one AddColumn call per column in a fixed
 * order, set 1 through set 11. Every call uses the same column definition: at most 256 characters,
 * unicode false and an explicit nvarchar store type. Each set repeats the same ten base names with
 * its own number added after an underscore, so txtLesionSize_1 through txtLesionSize_11 are eleven
 * separate columns.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class LesionsAndFieldSizes_FormInput : DbMigration
    {
        /// <summary>
        /// The migrations pipeline runs this when the database is moved up to or past this
        /// migration. The AddColumn calls only record operations, which the provider then turns
        /// into SQL. No nullable argument is passed, so every new column allows null. Existing
        /// FormInput rows therefore stay valid and read back null for all 110 new fields until
        /// something writes them.
        /// </summary>
        public override void Up()
        {
            // Set 1 is calls 1 to 10. Each lambda builds the column through the ColumnBuilder. The
            // storeType argument names the database type directly, and maxLength 256 gives its
            // length. A length or type changed here without the same change in the entity model
            // leaves model and database out of step, and the next scaffolded migration will try to
            // reconcile them.
            AddColumn("dbo.FormInput", "txtLesionSize_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_1", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 2 repeats the ten base names of set 1 with the suffix _2. In general set n takes
            // calls 10n−9 through 10n, so for n = 2 that is calls 11 to 20.
            AddColumn("dbo.FormInput", "txtLesionSize_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_2", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 3 is calls 21 to 30. Column names must be unique within the table, and the
            // numeric suffix is the only thing that sets these apart from sets 1 and 2. Repeating
            // a name that already exists, here or in an earlier set, would make the ALTER fail
            // when the migration is applied.
            AddColumn("dbo.FormInput", "txtLesionSize_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_3", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 4 is calls 31 to 40. drpLesionLocation and its _Prefix and _Suffix variants are
            // three independent columns. The set number goes after the Prefix or Suffix part, as
            // in drpLesionLocation_Prefix_4, not drpLesionLocation_4_Prefix.
            AddColumn("dbo.FormInput", "txtLesionSize_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_4", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 5 is calls 41 to 50, so 50 of the 110 columns are queued once it ends. The
            // suffix is plain text, so in any listing sorted by name drpPitPattern_10 comes before
            // drpPitPattern_2, even though creation here follows numeric order.
            AddColumn("dbo.FormInput", "txtLesionSize_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_5", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 6 is calls 51 to 60. drpIIKWithoutDye, drpIIKDye and drpIIKWithDye are three
            // separate columns in each set, created in that order. They share nothing in the
            // schema but the common definition.
            AddColumn("dbo.FormInput", "txtLesionSize_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_6", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 7 is calls 61 to 70. All ten columns of a set share one definition and only the
            // name changes. Widening one field type means making the same edit in all eleven sets,
            // for example on eleven drpPitPattern lines.
            AddColumn("dbo.FormInput", "txtLesionSize_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_7", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 8 is calls 71 to 80. It follows the same ten-name order as every other set, so
            // its columns match sets 1 to 7 one for one.
            AddColumn("dbo.FormInput", "txtLesionSize_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_8", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 9 is calls 81 to 90. It is the last set with a one-digit suffix.
            AddColumn("dbo.FormInput", "txtLesionSize_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_9", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 10 is calls 91 to 100. It is the first set with a two-digit suffix, so every
            // name gets one character longer. For example, txtLesionSize_9 has 15 characters and
            // txtLesionSize_10 has 16.
            AddColumn("dbo.FormInput", "txtLesionSize_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "txtPitPatternComments_10", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Set 11 is calls 101 to 110 and the last one. Its longest names,
            // drpLesionLocation_Prefix_11 and drpLesionLocation_Suffix_11, are 27 characters each,
            // the longest names this migration adds.
            AddColumn("dbo.FormInput", "txtLesionSize_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Prefix_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpLesionLocation_Suffix_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIlluminationImages_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpPitPattern_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithoutDye_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKDye_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.FormInput", "drpIIKWithDye_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // This is the 110th and final AddColumn. Anything added after it in Up would be
            // recorded after all eleven sets, and would run against a table that already has every
            // one of these columns.
            AddColumn("dbo.FormInput", "txtPitPatternComments_11", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
        }
        
        public override void Down()
        {
        }
    }
}
