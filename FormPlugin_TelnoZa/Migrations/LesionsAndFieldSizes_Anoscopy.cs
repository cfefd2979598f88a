/*
 * Extends the anoscopy table with free-text columns for eight field sizes and for per-lesion
 * findings, then removes one image column. Up adds every column through one of the StringColumn
 * helpers. Each helper is static, takes the ColumnBuilder that AddColumn passes in, and returns
 * the same nullable, non-Unicode string definition. Lesions 1 to 3 get 28 columns each under their
 * own field_lesion_N_1 prefix, lesion 1 also gets a clip column, and lesion 4 gets three. The
 * operations run in the order they are written, so every add reaches the table before the drop.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Model;
    
    public partial class LesionsAndFieldSizes_Anoscopy : DbMigration
    {
        /// <summary>
        /// Applies the schema change in order: eight field size columns, then the lesion columns in
        /// blocks per lesion, then one removed column. Every added column gets the same definition,
        /// so existing rows simply hold an empty value in each new column until the form writes to
        /// it.
        /// </summary>
        public override void Up()
        {
            // The eight field size columns are stored as free text rather than numbers. Any unit,
            // range or blank value the form sends is kept as written, and reading code has to
            // parse it before comparing or adding sizes.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_1_size", c => StringColumn01(c));
            // StringColumn02 to 08 return the same definition as 01, so field_1_size through
            // field_8_size all end up with identical column types even though each calls a
            // different helper.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_2_size", c => StringColumn02(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_3_size", c => StringColumn03(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_4_size", c => StringColumn04(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_5_size", c => StringColumn05(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_6_size", c => StringColumn06(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_7_size", c => StringColumn07(c));
            // After this call all eight field size columns exist. Reading code that picks a column
            // by index has to build the name from the numbers 1 to 8, because no ninth column is
            // added.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_8_size", c => StringColumn08(c));
            // Only lesion 1 gets an endoscopic clip column, and it comes before the lesion number.
            // Lesions 2, 3 and 4 have no clip column, so code that loops over lesions must not
            // expect this column for any of them.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_endoscopic_clip_applied", c => StringColumn09(c));
            // Lesion 1 starts its full block here: number, size, site, morphology, the clip
            // summary with its four parts, and vascularity, each with baseline and final columns
            // where the name says so. Lesions 2 and 3 repeat the same set of column names with
            // their own prefix.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_lesion_number", c => StringColumn10(c));
            // Size is split into a baseline column and a final column. Recording both values for
            // one lesion therefore takes two separate writes, and code that compares them has to
            // parse two independent strings.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_06_sizebaseline", c => StringColumn11(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_07_sizefinal", c => StringColumn12(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_08_sitebaseline", c => StringColumn13(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_09_sitefinal", c => StringColumn14(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_10_morphologybaseline", c => StringColumn15(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_11_morphologyfinal", c => StringColumn16(c));
            // The es_12 column is followed by five sub-columns, es_12_1 to es_12_5. Nothing in the
            // schema ties them together, so any agreement between the es_12 value and its parts is
            // up to the code that writes the row.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_12_morphologyrectalurinaryfinal", c => StringColumn17(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_12_1_morphologyrulfistula", c => StringColumn18(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_12_2_morphologyrulmasspolypseptulcer", c => StringColumn19(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_12_3_morphologyrulcicatrix", c => StringColumn20(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_12_4_morphologyrullumenwithngtube", c => StringColumn21(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_12_5_morphologyrul", c => StringColumn22(c));
            // The es_13 column and the es_13b number column beside it are separate. The number
            // column is text like every other column here, so a value such as "2" must be
            // converted before it is used as a count.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_13_morphologyvfistula", c => StringColumn23(c));
            // The size baseline and final columns are text like the field sizes. A size recorded
            // as "12 mm" and one recorded as "12" both fit, and neither is checked here.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_13b_morphologyvfistulanumber", c => StringColumn24(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_14_morphologyvgunbarrelfistula", c => StringColumn25(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_15_morphologyvsqueeze", c => StringColumn26(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_16_morphologyvmasspolypseptulcerbaseline", c => StringColumn27(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_17_morphologyvmasspolypseptulcerfinal", c => StringColumn28(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_18_morphologyvcicatrixbaseline", c => StringColumn29(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_19_morphologyvcicatrixfinal", c => StringColumn30(c));
            // The es_20 clip summary and its four parts, es_20_1 to es_20_4, are five independent
            // nullable columns. A row may hold parts with an empty summary, or the other way
            // round, and the database will not object.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_20_ldeclipsummaryfinal", c => StringColumn31(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_20_1_ldeclipsummaryfinaldefectclosureandhealing", c => StringColumn32(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_20_2_ldeclipsummaryfinalcontainmentofextrusion", c => StringColumn33(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_20_3_ldeclipsummaryfinalcontainment", c => StringColumn34(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_20_4_ldeclipsummaryfinaltissueprotection", c => StringColumn35(c));
            // With the vascularity pair, lesion 1 has used helpers 10 through 37, which is 28
            // helpers for its 28 block columns, one helper per column name.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_21_vascularitybaseline", c => StringColumn36(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_1_1_es_22_vascularityfinal", c => StringColumn37(c));
            // Lesion 2 reuses the column definition helpers in a different order than lesion 1.
            // Every helper in this class returns the same definition, so the helper picked for a
            // column never changes its type, length or nullability.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_lesion_number", c => StringColumn38(c));
            // Lesion 2 starts at StringColumn38 for its number column. Helpers 38 to 57 cover its
            // first 20 columns, from lesion_number through es_18.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_06_sizebaseline", c => StringColumn39(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_07_sizefinal", c => StringColumn40(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_08_sitebaseline", c => StringColumn41(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_09_sitefinal", c => StringColumn42(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_10_morphologybaseline", c => StringColumn43(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_11_morphologyfinal", c => StringColumn44(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_12_morphologyrectalurinaryfinal", c => StringColumn45(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_12_1_morphologyrulfistula", c => StringColumn46(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_12_2_morphologyrulmasspolypseptulcer", c => StringColumn47(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_12_3_morphologyrulcicatrix", c => StringColumn48(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_12_4_morphologyrullumenwithngtube", c => StringColumn49(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_12_5_morphologyrul", c => StringColumn50(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_13_morphologyvfistula", c => StringColumn51(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_13b_morphologyvfistulanumber", c => StringColumn52(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_14_morphologyvgunbarrelfistula", c => StringColumn53(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_15_morphologyvsqueeze", c => StringColumn54(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_16_morphologyvmasspolypseptulcerbaseline", c => StringColumn55(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_17_morphologyvmasspolypseptulcerfinal", c => StringColumn56(c));
            // StringColumn57 is the highest helper defined, so the next column wraps back to a
            // lower-numbered helper.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_18_morphologyvcicatrixbaseline", c => StringColumn57(c));
            // From here the helper numbers restart at 19 while the column list goes on. As noted
            // above, this does not change any column's definition.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_19_morphologyvcicatrixfinal", c => StringColumn19(c));
            // For example, es_20 of lesion 2 calls StringColumn20, the same helper that built
            // es_12_3 of lesion 1. Both columns come out as nullable non-Unicode strings because
            // the helper keeps no state between calls.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_20_ldeclipsummaryfinal", c => StringColumn20(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_20_1_ldeclipsummaryfinaldefectclosureandhealing", c => StringColumn21(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_20_2_ldeclipsummaryfinalcontainmentofextrusion", c => StringColumn22(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_20_3_ldeclipsummaryfinalcontainment", c => StringColumn23(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_20_4_ldeclipsummaryfinaltissueprotection", c => StringColumn24(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_21_vascularitybaseline", c => StringColumn25(c));
            // Lesion 2 ends here with 28 columns, the same count as lesion 1 without its clip
            // column.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_2_1_es_22_vascularityfinal", c => StringColumn26(c));
            // Lesion 3 repeats the lesion 2 block column for column, with only the name prefix
            // changed.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_lesion_number", c => StringColumn27(c));
            // Lesion 3 picks up at StringColumn27, so each of helpers 27 to 54 also serves one
            // column of lesion 1 or lesion 2.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_06_sizebaseline", c => StringColumn28(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_07_sizefinal", c => StringColumn29(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_08_sitebaseline", c => StringColumn30(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_09_sitefinal", c => StringColumn31(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_10_morphologybaseline", c => StringColumn32(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_11_morphologyfinal", c => StringColumn33(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_12_morphologyrectalurinaryfinal", c => StringColumn34(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_12_1_morphologyrulfistula", c => StringColumn35(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_12_2_morphologyrulmasspolypseptulcer", c => StringColumn36(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_12_3_morphologyrulcicatrix", c => StringColumn37(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_12_4_morphologyrullumenwithngtube", c => StringColumn38(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_12_5_morphologyrul", c => StringColumn39(c));
            // The helper numbers here run 13 higher than lesion 3's es_ index for the same entry.
            // That offset is only a naming pattern and has no effect on the schema.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_13_morphologyvfistula", c => StringColumn40(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_13b_morphologyvfistulanumber", c => StringColumn41(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_14_morphologyvgunbarrelfistula", c => StringColumn42(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_15_morphologyvsqueeze", c => StringColumn43(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_16_morphologyvmasspolypseptulcerbaseline", c => StringColumn44(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_17_morphologyvmasspolypseptulcerfinal", c => StringColumn45(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_18_morphologyvcicatrixbaseline", c => StringColumn46(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_19_morphologyvcicatrixfinal", c => StringColumn47(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_20_ldeclipsummaryfinal", c => StringColumn48(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_20_1_ldeclipsummaryfinaldefectclosureandhealing", c => StringColumn49(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_20_2_ldeclipsummaryfinalcontainmentofextrusion", c => StringColumn50(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_20_3_ldeclipsummaryfinalcontainment", c => StringColumn51(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_20_4_ldeclipsummaryfinaltissueprotection", c => StringColumn52(c));
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_21_vascularitybaseline", c => StringColumn53(c));
            // Ending at StringColumn54 leaves helpers 55 to 57 for the three lesion 4 columns.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_3_1_es_22_vascularityfinal", c => StringColumn54(c));
            // Lesion 4 only gets its number and its size baseline and final. Its site, morphology,
            // clip summary and vascularity columns are not added, so form fields for those parts
            // of lesion 4 have no column to land in.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_4_1_lesion_number", c => StringColumn55(c));
            // Lesion 4's size baseline reuses StringColumn56, the helper that also built lesion
            // 2's es_17 column.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_4_1_es_06_sizebaseline", c => StringColumn56(c));
            // StringColumn57 also built lesion 2's es_18 column. Editing that helper would change
            // both columns.
            AddColumn("dbo.DALMETEC_Anoscopy", "field_lesion_4_1_es_07_sizefinal", c => StringColumn57(c));
            // Runs after all the adds. Dropping the column deletes every stored value in it, and
            // none of the columns added above takes a copy of that data first.
            DropColumn("dbo.DALMETEC_Anoscopy", "image_6d");
        }

        /// <summary>
        /// Every StringColumn helper is identical. Each builds a nullable, non-Unicode string
        /// column with no maximum length, so the provider picks its unbounded text type. Because no
        /// default value is given, rows that already exist read as null in the new column.
        /// </summary>
        private static ColumnModel StringColumn01(ColumnBuilder c)
        {
            // unicode: false keeps the column on the table's single-byte character set instead of
            // a Unicode one. Values with characters outside that set may not be stored as entered.
            return c.String(unicode: false);
        }

        /// <summary>
        /// Used once, for field_2_size. The result depends only on the builder passed in.
        /// </summary>
        private static ColumnModel StringColumn02(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Editing any helper only affects databases where this migration has not yet run, because
        /// a migration that has already been applied is not executed again.
        /// </summary>
        private static ColumnModel StringColumn03(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn04(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn05(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn06(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn07(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn08(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Only the lesion 1 clip column uses this helper.
        /// </summary>
        private static ColumnModel StringColumn09(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Builds lesion 1's number column. Like the other lesion number columns it is text, so "1"
        /// and "01" are different values to the database.
        /// </summary>
        private static ColumnModel StringColumn10(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn11(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn12(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn13(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn14(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn15(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn16(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn17(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// The last helper used exactly once. Helpers 01 through 18 each back a single column,
        /// while helpers 19 onward are shared by two columns.
        /// </summary>
        private static ColumnModel StringColumn18(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Called twice: for es_12_2 of lesion 1 and es_19 of lesion 2.
        /// </summary>
        private static ColumnModel StringColumn19(ColumnBuilder c)
        {
            // Changing this call would alter both of those columns at once. A change meant for one
            // column needs its own helper instead.
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn20(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn21(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn22(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn23(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn24(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn25(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// The last helper shared between lesion 1 and lesion 2. It builds lesion 1's es_15 and
        /// lesion 2's es_22.
        /// </summary>
        private static ColumnModel StringColumn26(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Builds lesion 1's es_16 column and lesion 3's lesion_number column.
        /// </summary>
        private static ColumnModel StringColumn27(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn28(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn29(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn30(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn31(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn32(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn33(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn34(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn35(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn36(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Closes lesion 1's block with es_22 and also builds lesion 3's es_12_3.
        /// </summary>
        private static ColumnModel StringColumn37(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Starts lesion 2 with its lesion_number column and also builds es_12_4 of lesion 3.
        /// </summary>
        private static ColumnModel StringColumn38(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn39(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn40(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn41(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn42(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn43(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn44(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn45(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn46(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn47(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Builds lesion 2's es_12_3 and lesion 3's es_20. These sit at different positions in the
        /// two blocks because lesion 3 starts eleven helpers earlier.
        /// </summary>
        private static ColumnModel StringColumn48(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn49(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn50(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn51(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn52(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn53(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Builds lesion 2's es_15 and lesion 3's es_22, the last column of the lesion 3 block.
        /// </summary>
        private static ColumnModel StringColumn54(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Builds lesion 2's es_16 and lesion 4's lesion_number column.
        /// </summary>
        private static ColumnModel StringColumn55(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        private static ColumnModel StringColumn56(ColumnBuilder c)
        {
            return c.String(unicode: false);
        }

        /// <summary>
        /// Builds lesion 2's es_18 and lesion 4's size final column.
        /// </summary>
        private static ColumnModel StringColumn57(ColumnBuilder c)
        {
            // Editing this return changes both of those columns. A per-column change needs a new
            // helper rather than an edit here.
            return c.String(unicode: false);
        }
    }
}
