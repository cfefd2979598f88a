/*
 * Extends the existing TelnoZa table with 527 columns, one per form field, through an Entity
 * Framework 6 code-based migration whose Up method makes one AddColumn call per column. The
 * migrations runner calls Up, turns each AddColumn into a schema operation and runs those
 * operations in the order the calls appear. Only three column builders are used: Int for most
 * columns, DateTime for five columns and String for the rest. Because the class implements
 * IMigrationMetadata, the runner records its identity in the migration history table once Up
 * succeeds, and it does not call Up again for that database. For that reason, columns added later
 * belong in a new migration, not in edits to this one.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class FullUCLAnoscopy : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Adds every field of the exam form as a column on the existing TelnoZa table. Every
        /// column is nullable because none of the builders pass nullable: false. Rows that already
        /// exist get NULL in each new column, since no defaultValue is given. Each AddColumn
        /// becomes its own ALTER TABLE ... ADD COLUMN, and MySQL appends each column at the end of
        /// the table. The physical column order is therefore the order of these calls.
        /// </summary>
        public override void Up()
        {
            // record_id is a plain nullable int. AddColumn creates no primary key, index, unique
            // constraint or foreign key, so the database accepts duplicate record_id values and
            // rows with no record_id at all. Any uniqueness has to be enforced by whatever code
            // writes the rows.
            AddColumn("TelnoZa", "record_id", c => c.Int());
            // String() is called with no maxLength, fixedLength or unicode argument, so the
            // provider chooses its default type for an unbounded string. As a result, this
            // migration sets no length limit on the column. The same holds for every String()
            // column below.
            AddColumn("TelnoZa", "redcap_event_name", c => c.String());
            // DateTime() is called with no precision argument, so the provider's default precision
            // decides how much of the time portion is kept. All five DateTime columns in this
            // migration (exam_date, hivdx, neg_hiv, recent_cd4 and quit) are declared the same
            // way.
            AddColumn("TelnoZa", "exam_date", c => c.DateTime());
            AddColumn("TelnoZa", "examiner", c => c.String());
            // No check constraint is added here or on any other Int column. The database therefore
            // stores any 32-bit value, including negatives, and range rules must live in the code
            // that writes these fields.
            AddColumn("TelnoZa", "age", c => c.Int());
            AddColumn("TelnoZa", "gender", c => c.Int());
            AddColumn("TelnoZa", "location", c => c.Int());
            // This is the first of 19 Int columns sharing the prefix race_752___. The first has a
            // numeric suffix and the other eighteen have letter suffixes. Column names are exact
            // string literals, so entity properties or column mappings must match them character
            // for character, including the triple underscore.
            AddColumn("TelnoZa", "race_752___1", c => c.Int());
            // These letter-suffixed names are used exactly as written. Renaming any of them here
            // without a matching change in the entity mapping would leave Entity Framework reading
            // and writing a column that does not exist.
            AddColumn("TelnoZa", "race_752___eteej_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etenj_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etmed_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___ethme_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etsam_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etcsa_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etsea_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etchi_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etjap_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___ethpi_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___ethai_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etjam_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etcub_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etoca_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___ethea_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etzar_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etoaf_752", c => c.Int());
            AddColumn("TelnoZa", "race_752___etoth_752", c => c.Int());
            // otherrace_752 is added straight after the race_752___ family, so it sits immediately
            // after that family's last member. Unlike the family members, it is a String column.
            AddColumn("TelnoZa", "otherrace_752", c => c.String());
            // hivpos is an Int, while the next two columns are DateTime. The database places no
            // constraint between the three columns, such as a required order of the two dates. Any
            // relationship among them is up to the writing code.
            AddColumn("TelnoZa", "hivpos", c => c.Int());
            // hivdx and neg_hiv are two independent nullable DateTime columns. A row can hold
            // both, either one or neither.
            AddColumn("TelnoZa", "hivdx", c => c.DateTime());
            AddColumn("TelnoZa", "neg_hiv", c => c.DateTime());
            AddColumn("TelnoZa", "hpi", c => c.Int());
            AddColumn("TelnoZa", "piac", c => c.Int());
            // recent_cd4 is a DateTime column and cd4 is a separate Int column. Nothing in the
            // schema ties a cd4 value to a recent_cd4 date, so either can be NULL while the other
            // is set.
            AddColumn("TelnoZa", "recent_cd4", c => c.DateTime());
            AddColumn("TelnoZa", "cd4", c => c.Int());
            // smkr_1, smkr_2 and smkr_3 use a single underscore and are String columns, unlike the
            // Int families with triple-underscore suffixes. Code that treats every numbered suffix
            // as an int flag would need to skip these three.
            AddColumn("TelnoZa", "smkr_1", c => c.String());
            AddColumn("TelnoZa", "smkr_2", c => c.String());
            AddColumn("TelnoZa", "smkr_3", c => c.String());
            // smokenow is an Int and quit is a DateTime. The two columns are otherwise
            // independent.
            AddColumn("TelnoZa", "smokenow", c => c.Int());
            AddColumn("TelnoZa", "quit", c => c.DateTime());
            // valv is a String column, while its neighbour valv_yes is an Int. Code that moves a
            // value between the pair must convert between text and integer. The ecard and
            // ecard_yes pair below follows the same String-then-Int pattern.
            AddColumn("TelnoZa", "valv", c => c.String());
            AddColumn("TelnoZa", "valv_yes", c => c.Int());
            // ecard is a String column, and ecard_yes on the next line is an Int, matching the
            // valv pair above.
            AddColumn("TelnoZa", "ecard", c => c.String());
            AddColumn("TelnoZa", "ecard_yes", c => c.Int());
            // The seven pmhx___ columns have suffixes 1 through 7 and are added in ascending
            // order, so they are also stored in that order.
            AddColumn("TelnoZa", "pmhx___1", c => c.Int());
            AddColumn("TelnoZa", "pmhx___2", c => c.Int());
            AddColumn("TelnoZa", "pmhx___3", c => c.Int());
            AddColumn("TelnoZa", "pmhx___4", c => c.Int());
            AddColumn("TelnoZa", "pmhx___5", c => c.Int());
            AddColumn("TelnoZa", "pmhx___6", c => c.Int());
            AddColumn("TelnoZa", "pmhx___7", c => c.Int());
            // others is a String column placed after pmhx___7 and before the allerg___ family.
            AddColumn("TelnoZa", "others", c => c.String());
            // The seven allerg___ columns run from suffix 1 to 7 in ascending order, like pmhx___.
            // All are Int.
            AddColumn("TelnoZa", "allerg___1", c => c.Int());
            AddColumn("TelnoZa", "allerg___2", c => c.Int());
            AddColumn("TelnoZa", "allerg___3", c => c.Int());
            AddColumn("TelnoZa", "allerg___4", c => c.Int());
            AddColumn("TelnoZa", "allerg___5", c => c.Int());
            AddColumn("TelnoZa", "allerg___6", c => c.Int());
            AddColumn("TelnoZa", "allerg___7", c => c.Int());
            // if_other_list_them_all is a String column, so it takes free-length text rather than
            // a coded integer.
            AddColumn("TelnoZa", "if_other_list_them_all", c => c.String());
            // This is the first of 108 columns with the med4000___ prefix, suffixes 1 through 108.
            // All of them are Int except ___78.
            AddColumn("TelnoZa", "med4000___1", c => c.Int());
            AddColumn("TelnoZa", "med4000___2", c => c.Int());
            AddColumn("TelnoZa", "med4000___3", c => c.Int());
            AddColumn("TelnoZa", "med4000___4", c => c.Int());
            AddColumn("TelnoZa", "med4000___5", c => c.Int());
            AddColumn("TelnoZa", "med4000___6", c => c.Int());
            AddColumn("TelnoZa", "med4000___7", c => c.Int());
            AddColumn("TelnoZa", "med4000___8", c => c.Int());
            AddColumn("TelnoZa", "med4000___9", c => c.Int());
            AddColumn("TelnoZa", "med4000___10", c => c.Int());
            AddColumn("TelnoZa", "med4000___11", c => c.Int());
            AddColumn("TelnoZa", "med4000___12", c => c.Int());
            AddColumn("TelnoZa", "med4000___13", c => c.Int());
            AddColumn("TelnoZa", "med4000___14", c => c.Int());
            AddColumn("TelnoZa", "med4000___15", c => c.Int());
            AddColumn("TelnoZa", "med4000___16", c => c.Int());
            AddColumn("TelnoZa", "med4000___17", c => c.Int());
            AddColumn("TelnoZa", "med4000___18", c => c.Int());
            AddColumn("TelnoZa", "med4000___19", c => c.Int());
            AddColumn("TelnoZa", "med4000___20", c => c.Int());
            AddColumn("TelnoZa", "med4000___21", c => c.Int());
            AddColumn("TelnoZa", "med4000___22", c => c.Int());
            AddColumn("TelnoZa", "med4000___23", c => c.Int());
            AddColumn("TelnoZa", "med4000___24", c => c.Int());
            AddColumn("TelnoZa", "med4000___25", c => c.Int());
            AddColumn("TelnoZa", "med4000___26", c => c.Int());
            AddColumn("TelnoZa", "med4000___27", c => c.Int());
            AddColumn("TelnoZa", "med4000___28", c => c.Int());
            AddColumn("TelnoZa", "med4000___29", c => c.Int());
            AddColumn("TelnoZa", "med4000___30", c => c.Int());
            AddColumn("TelnoZa", "med4000___31", c => c.Int());
            AddColumn("TelnoZa", "med4000___32", c => c.Int());
            AddColumn("TelnoZa", "med4000___33", c => c.Int());
            AddColumn("TelnoZa", "med4000___34", c => c.Int());
            AddColumn("TelnoZa", "med4000___35", c => c.Int());
            AddColumn("TelnoZa", "med4000___36", c => c.Int());
            AddColumn("TelnoZa", "med4000___37", c => c.Int());
            AddColumn("TelnoZa", "med4000___38", c => c.Int());
            AddColumn("TelnoZa", "med4000___39", c => c.Int());
            AddColumn("TelnoZa", "med4000___40", c => c.Int());
            AddColumn("TelnoZa", "med4000___41", c => c.Int());
            AddColumn("TelnoZa", "med4000___42", c => c.Int());
            AddColumn("TelnoZa", "med4000___43", c => c.Int());
            AddColumn("TelnoZa", "med4000___44", c => c.Int());
            AddColumn("TelnoZa", "med4000___45", c => c.Int());
            AddColumn("TelnoZa", "med4000___46", c => c.Int());
            AddColumn("TelnoZa", "med4000___47", c => c.Int());
            AddColumn("TelnoZa", "med4000___48", c => c.Int());
            AddColumn("TelnoZa", "med4000___49", c => c.Int());
            AddColumn("TelnoZa", "med4000___50", c => c.Int());
            AddColumn("TelnoZa", "med4000___51", c => c.Int());
            AddColumn("TelnoZa", "med4000___52", c => c.Int());
            AddColumn("TelnoZa", "med4000___53", c => c.Int());
            AddColumn("TelnoZa", "med4000___54", c => c.Int());
            AddColumn("TelnoZa", "med4000___55", c => c.Int());
            AddColumn("TelnoZa", "med4000___56", c => c.Int());
            AddColumn("TelnoZa", "med4000___57", c => c.Int());
            AddColumn("TelnoZa", "med4000___58", c => c.Int());
            AddColumn("TelnoZa", "med4000___59", c => c.Int());
            AddColumn("TelnoZa", "med4000___60", c => c.Int());
            AddColumn("TelnoZa", "med4000___61", c => c.Int());
            AddColumn("TelnoZa", "med4000___62", c => c.Int());
            AddColumn("TelnoZa", "med4000___63", c => c.Int());
            AddColumn("TelnoZa", "med4000___64", c => c.Int());
            AddColumn("TelnoZa", "med4000___65", c => c.Int());
            AddColumn("TelnoZa", "med4000___66", c => c.Int());
            AddColumn("TelnoZa", "med4000___67", c => c.Int());
            AddColumn("TelnoZa", "med4000___68", c => c.Int());
            AddColumn("TelnoZa", "med4000___69", c => c.Int());
            AddColumn("TelnoZa", "med4000___70", c => c.Int());
            AddColumn("TelnoZa", "med4000___71", c => c.Int());
            AddColumn("TelnoZa", "med4000___72", c => c.Int());
            AddColumn("TelnoZa", "med4000___73", c => c.Int());
            AddColumn("TelnoZa", "med4000___74", c => c.Int());
            AddColumn("TelnoZa", "med4000___75", c => c.Int());
            AddColumn("TelnoZa", "med4000___76", c => c.Int());
            AddColumn("TelnoZa", "med4000___77", c => c.Int());
            // The suffixes jump from ___77 to ___79 here, because ___78 is added after ___108.
            // That places ___78 physically after ___108 in the table. Queries that select columns
            // by name are unaffected, but anything that reads columns by ordinal position sees
            // ___78 out of sequence.
            AddColumn("TelnoZa", "med4000___79", c => c.Int());
            AddColumn("TelnoZa", "med4000___80", c => c.Int());
            AddColumn("TelnoZa", "med4000___81", c => c.Int());
            AddColumn("TelnoZa", "med4000___82", c => c.Int());
            AddColumn("TelnoZa", "med4000___83", c => c.Int());
            AddColumn("TelnoZa", "med4000___84", c => c.Int());
            AddColumn("TelnoZa", "med4000___85", c => c.Int());
            AddColumn("TelnoZa", "med4000___86", c => c.Int());
            AddColumn("TelnoZa", "med4000___87", c => c.Int());
            AddColumn("TelnoZa", "med4000___88", c => c.Int());
            AddColumn("TelnoZa", "med4000___89", c => c.Int());
            AddColumn("TelnoZa", "med4000___90", c => c.Int());
            AddColumn("TelnoZa", "med4000___91", c => c.Int());
            AddColumn("TelnoZa", "med4000___92", c => c.Int());
            AddColumn("TelnoZa", "med4000___93", c => c.Int());
            AddColumn("TelnoZa", "med4000___94", c => c.Int());
            AddColumn("TelnoZa", "med4000___95", c => c.Int());
            AddColumn("TelnoZa", "med4000___96", c => c.Int());
            AddColumn("TelnoZa", "med4000___97", c => c.Int());
            AddColumn("TelnoZa", "med4000___98", c => c.Int());
            AddColumn("TelnoZa", "med4000___99", c => c.Int());
            AddColumn("TelnoZa", "med4000___100", c => c.Int());
            AddColumn("TelnoZa", "med4000___101", c => c.Int());
            AddColumn("TelnoZa", "med4000___102", c => c.Int());
            AddColumn("TelnoZa", "med4000___103", c => c.Int());
            AddColumn("TelnoZa", "med4000___104", c => c.Int());
            AddColumn("TelnoZa", "med4000___105", c => c.Int());
            AddColumn("TelnoZa", "med4000___106", c => c.Int());
            AddColumn("TelnoZa", "med4000___107", c => c.Int());
            AddColumn("TelnoZa", "med4000___108", c => c.Int());
            // med4000___78 is the only String column in the med4000___ family, while the other 107
            // are Int. Code that loops over the family by suffix and parses each value as an
            // integer has to treat ___78 as text.
            AddColumn("TelnoZa", "med4000___78", c => c.String());
            // current_meds_600_series_ho___ has seven Int columns, suffixes 1 to 7, in ascending
            // order.
            AddColumn("TelnoZa", "current_meds_600_series_ho___1", c => c.Int());
            AddColumn("TelnoZa", "current_meds_600_series_ho___2", c => c.Int());
            AddColumn("TelnoZa", "current_meds_600_series_ho___3", c => c.Int());
            AddColumn("TelnoZa", "current_meds_600_series_ho___4", c => c.Int());
            AddColumn("TelnoZa", "current_meds_600_series_ho___5", c => c.Int());
            AddColumn("TelnoZa", "current_meds_600_series_ho___6", c => c.Int());
            AddColumn("TelnoZa", "current_meds_600_series_ho___7", c => c.Int());
            // current_meds_700_series_he___ has sixteen Int columns with suffixes 1 to 16. They
            // are added in ascending order except for ___10, which comes last.
            AddColumn("TelnoZa", "current_meds_700_series_he___1", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___2", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___3", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___4", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___5", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___6", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___7", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___8", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___9", c => c.Int());
            // The suffix jumps from ___9 straight to ___11 here. ___10 is added after ___16 and so
            // ends up physically after it.
            AddColumn("TelnoZa", "current_meds_700_series_he___11", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___12", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___13", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___14", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___15", c => c.Int());
            AddColumn("TelnoZa", "current_meds_700_series_he___16", c => c.Int());
            // ___10 is added here, after ___16, which makes it the last column of the
            // current_meds_700_series_he___ family in physical order.
            AddColumn("TelnoZa", "current_meds_700_series_he___10", c => c.Int());
            // current_meds_800_series_ch___ has 24 Int columns. Their suffixes start at 25 and end
            // at 48, in ascending order, so the suffix is not a zero- or one-based index into the
            // family.
            AddColumn("TelnoZa", "current_meds_800_series_ch___25", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___26", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___27", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___28", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___29", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___30", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___31", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___32", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___33", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___34", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___35", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___36", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___37", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___38", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___39", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___40", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___41", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___42", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___43", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___44", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___45", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___46", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___47", c => c.Int());
            AddColumn("TelnoZa", "current_meds_800_series_ch___48", c => c.Int());
            // meds12___ has 33 Int columns with suffixes 34 through 66, in ascending order. As
            // with the 800-series family, code must use the literal suffixes rather than counting
            // from 1.
            AddColumn("TelnoZa", "meds12___34", c => c.Int());
            AddColumn("TelnoZa", "meds12___35", c => c.Int());
            AddColumn("TelnoZa", "meds12___36", c => c.Int());
            AddColumn("TelnoZa", "meds12___37", c => c.Int());
            AddColumn("TelnoZa", "meds12___38", c => c.Int());
            AddColumn("TelnoZa", "meds12___39", c => c.Int());
            AddColumn("TelnoZa", "meds12___40", c => c.Int());
            AddColumn("TelnoZa", "meds12___41", c => c.Int());
            AddColumn("TelnoZa", "meds12___42", c => c.Int());
            AddColumn("TelnoZa", "meds12___43", c => c.Int());
            AddColumn("TelnoZa", "meds12___44", c => c.Int());
            AddColumn("TelnoZa", "meds12___45", c => c.Int());
            AddColumn("TelnoZa", "meds12___46", c => c.Int());
            AddColumn("TelnoZa", "meds12___47", c => c.Int());
            AddColumn("TelnoZa", "meds12___48", c => c.Int());
            AddColumn("TelnoZa", "meds12___49", c => c.Int());
            AddColumn("TelnoZa", "meds12___50", c => c.Int());
            AddColumn("TelnoZa", "meds12___51", c => c.Int());
            AddColumn("TelnoZa", "meds12___52", c => c.Int());
            AddColumn("TelnoZa", "meds12___53", c => c.Int());
            AddColumn("TelnoZa", "meds12___54", c => c.Int());
            AddColumn("TelnoZa", "meds12___55", c => c.Int());
            AddColumn("TelnoZa", "meds12___56", c => c.Int());
            AddColumn("TelnoZa", "meds12___57", c => c.Int());
            AddColumn("TelnoZa", "meds12___58", c => c.Int());
            AddColumn("TelnoZa", "meds12___59", c => c.Int());
            AddColumn("TelnoZa", "meds12___60", c => c.Int());
            AddColumn("TelnoZa", "meds12___61", c => c.Int());
            AddColumn("TelnoZa", "meds12___62", c => c.Int());
            AddColumn("TelnoZa", "meds12___63", c => c.Int());
            AddColumn("TelnoZa", "meds12___64", c => c.Int());
            AddColumn("TelnoZa", "meds12___65", c => c.Int());
            AddColumn("TelnoZa", "meds12___66", c => c.Int());
            // hiv_meds___ has nineteen Int columns, suffixes 1 to 19, in ascending order.
            AddColumn("TelnoZa", "hiv_meds___1", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___2", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___3", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___4", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___5", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___6", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___7", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___8", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___9", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___10", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___11", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___12", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___13", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___14", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___15", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___16", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___17", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___18", c => c.Int());
            AddColumn("TelnoZa", "hiv_meds___19", c => c.Int());
            // comon_meds___ has two Int columns, ___1 and ___2. The spelling of the prefix is the
            // exact column name that any mapping must use.
            AddColumn("TelnoZa", "comon_meds___1", c => c.Int());
            AddColumn("TelnoZa", "comon_meds___2", c => c.Int());
            // othermeds and surg are both String columns and are added one after the other.
            AddColumn("TelnoZa", "othermeds", c => c.String());
            AddColumn("TelnoZa", "surg", c => c.String());
            // surghx1 to surghx4 are Int columns, while surghx5 is a String column. These names
            // have no triple underscore, and their types differ within the numbered run.
            AddColumn("TelnoZa", "surghx1", c => c.Int());
            AddColumn("TelnoZa", "surghx2", c => c.Int());
            AddColumn("TelnoZa", "surghx3", c => c.Int());
            AddColumn("TelnoZa", "surghx4", c => c.Int());
            // surghx5 is the only String column among the surghx columns, so code that handles
            // surghx1 to surghx5 in one loop must not parse this one as an integer.
            AddColumn("TelnoZa", "surghx5", c => c.String());
            // panal___ has nine Int columns, suffixes 1 to 9, in ascending order. It is followed
            // by the String column otheranal_752.
            AddColumn("TelnoZa", "panal___1", c => c.Int());
            AddColumn("TelnoZa", "panal___2", c => c.Int());
            AddColumn("TelnoZa", "panal___3", c => c.Int());
            AddColumn("TelnoZa", "panal___4", c => c.Int());
            AddColumn("TelnoZa", "panal___5", c => c.Int());
            AddColumn("TelnoZa", "panal___6", c => c.Int());
            AddColumn("TelnoZa", "panal___7", c => c.Int());
            AddColumn("TelnoZa", "panal___8", c => c.Int());
            AddColumn("TelnoZa", "panal___9", c => c.Int());
            AddColumn("TelnoZa", "otheranal_752", c => c.String());
            // aswab, dre and dre2 are separate Int columns. The String column dreother_752 that
            // follows is independent of all three, and nothing in the schema requires it to be
            // filled when they are.
            AddColumn("TelnoZa", "aswab", c => c.Int());
            AddColumn("TelnoZa", "dre", c => c.Int());
            AddColumn("TelnoZa", "dre2", c => c.Int());
            AddColumn("TelnoZa", "dreother_752", c => c.String());
            // pros is an Int column and prostateother_752 is a String column. The schema imposes
            // no dependency between them.
            AddColumn("TelnoZa", "pros", c => c.Int());
            AddColumn("TelnoZa", "prostateother_752", c => c.String());
            // examrevealed___ has ten Int columns. They are added in order 1 to 8, then 10, then
            // 9, so ___10 sits physically before ___9.
            AddColumn("TelnoZa", "examrevealed___1", c => c.Int());
            AddColumn("TelnoZa", "examrevealed___2", c => c.Int());
            AddColumn("TelnoZa", "examrevealed___3", c => c.Int());
            AddColumn("TelnoZa", "examrevealed___4", c => c.Int());
            AddColumn("TelnoZa", "examrevealed___5", c => c.Int());
            AddColumn("TelnoZa", "examrevealed___6", c => c.Int());
            AddColumn("TelnoZa", "examrevealed___7", c => c.Int());
            AddColumn("TelnoZa", "examrevealed___8", c => c.Int());
            AddColumn("TelnoZa", "examrevealed___10", c => c.Int());
            AddColumn("TelnoZa", "examrevealed___9", c => c.Int());
            // exother_752 is a String column added after examrevealed___9, the family's last
            // column in physical order.
            AddColumn("TelnoZa", "exother_752", c => c.String());
            // bx___ and bx2___ each have thirteen Int columns with the same suffixes, 1 to 13.
            // They are separate columns with no shared constraint, so a value set in one family is
            // not reflected in the other.
            AddColumn("TelnoZa", "bx___1", c => c.Int());
            AddColumn("TelnoZa", "bx___2", c => c.Int());
            AddColumn("TelnoZa", "bx___3", c => c.Int());
            AddColumn("TelnoZa", "bx___4", c => c.Int());
            AddColumn("TelnoZa", "bx___5", c => c.Int());
            AddColumn("TelnoZa", "bx___6", c => c.Int());
            AddColumn("TelnoZa", "bx___7", c => c.Int());
            AddColumn("TelnoZa", "bx___8", c => c.Int());
            AddColumn("TelnoZa", "bx___9", c => c.Int());
            AddColumn("TelnoZa", "bx___10", c => c.Int());
            AddColumn("TelnoZa", "bx___11", c => c.Int());
            AddColumn("TelnoZa", "bx___12", c => c.Int());
            AddColumn("TelnoZa", "bx___13", c => c.Int());
            // This is the start of the bx2___ family, which mirrors bx___ suffix for suffix. A
            // change to the suffix set of one family does not carry over to the other.
            AddColumn("TelnoZa", "bx2___1", c => c.Int());
            AddColumn("TelnoZa", "bx2___2", c => c.Int());
            AddColumn("TelnoZa", "bx2___3", c => c.Int());
            AddColumn("TelnoZa", "bx2___4", c => c.Int());
            AddColumn("TelnoZa", "bx2___5", c => c.Int());
            AddColumn("TelnoZa", "bx2___6", c => c.Int());
            AddColumn("TelnoZa", "bx2___7", c => c.Int());
            AddColumn("TelnoZa", "bx2___8", c => c.Int());
            AddColumn("TelnoZa", "bx2___9", c => c.Int());
            AddColumn("TelnoZa", "bx2___10", c => c.Int());
            AddColumn("TelnoZa", "bx2___11", c => c.Int());
            AddColumn("TelnoZa", "bx2___12", c => c.Int());
            AddColumn("TelnoZa", "bx2___13", c => c.Int());
            // biopsy_comment is a String column following the two biopsy families.
            AddColumn("TelnoZa", "biopsy_comment", c => c.String());
            // hemo___ has nine Int columns. They are added in order 1 to 6, then 9, then 7, then
            // 8, so physical order by suffix is 1, 2, 3, 4, 5, 6, 9, 7, 8.
            AddColumn("TelnoZa", "hemo___1", c => c.Int());
            AddColumn("TelnoZa", "hemo___2", c => c.Int());
            AddColumn("TelnoZa", "hemo___3", c => c.Int());
            AddColumn("TelnoZa", "hemo___4", c => c.Int());
            AddColumn("TelnoZa", "hemo___5", c => c.Int());
            AddColumn("TelnoZa", "hemo___6", c => c.Int());
            // hemo___9 is added here, before ___7 and ___8. This is why it comes sixth rather than
            // last in physical order.
            AddColumn("TelnoZa", "hemo___9", c => c.Int());
            AddColumn("TelnoZa", "hemo___7", c => c.Int());
            AddColumn("TelnoZa", "hemo___8", c => c.Int());
            // notachieved_752 and otherhemo_752 are independent String columns that follow the
            // hemo___ family.
            AddColumn("TelnoZa", "notachieved_752", c => c.String());
            AddColumn("TelnoZa", "otherhemo_752", c => c.String());
            // ptol___ has seven Int columns, suffixes 1 to 7. The text column that follows is
            // named ptolother, without the _752 ending that ptadother_752 has, so the two names
            // cannot be derived from each other by one rule.
            AddColumn("TelnoZa", "ptol___1", c => c.Int());
            AddColumn("TelnoZa", "ptol___2", c => c.Int());
            AddColumn("TelnoZa", "ptol___3", c => c.Int());
            AddColumn("TelnoZa", "ptol___4", c => c.Int());
            AddColumn("TelnoZa", "ptol___5", c => c.Int());
            AddColumn("TelnoZa", "ptol___6", c => c.Int());
            AddColumn("TelnoZa", "ptol___7", c => c.Int());
            AddColumn("TelnoZa", "ptolother", c => c.String());
            // ptad___ has five Int columns, suffixes 1 to 5. It is followed by the String column
            // ptadother_752.
            AddColumn("TelnoZa", "ptad___1", c => c.Int());
            AddColumn("TelnoZa", "ptad___2", c => c.Int());
            AddColumn("TelnoZa", "ptad___3", c => c.Int());
            AddColumn("TelnoZa", "ptad___4", c => c.Int());
            AddColumn("TelnoZa", "ptad___5", c => c.Int());
            AddColumn("TelnoZa", "ptadother_752", c => c.String());
            // upload is declared as a String column, not a binary one, so whatever is written to
            // it is stored as text.
            AddColumn("TelnoZa", "upload", c => c.String());
            // dgm_a is an Int column and opens the first of five blocks with the same layout. Each
            // block has an Int column dgm_x, then thirty-two Int columns dgm_xc___10 to
            // dgm_xc___41, then a String column lesion_x_char_o, where x is a, b, c, d or e.
            AddColumn("TelnoZa", "dgm_a", c => c.Int());
            // The dgm_ac___ suffixes start at 10 and end at 41, giving thirty-two columns. The
            // same suffix range is repeated in the b to e blocks, so a range change made here must
            // be repeated by hand in each of them.
            AddColumn("TelnoZa", "dgm_ac___10", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___11", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___12", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___13", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___14", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___15", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___16", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___17", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___18", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___19", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___20", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___21", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___22", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___23", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___24", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___25", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___26", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___27", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___28", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___29", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___30", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___31", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___32", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___33", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___34", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___35", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___36", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___37", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___38", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___39", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___40", c => c.Int());
            AddColumn("TelnoZa", "dgm_ac___41", c => c.Int());
            // lesion_a_char_o is a String column that closes block a. It comes after dgm_ac___41
            // and before dgm_b.
            AddColumn("TelnoZa", "lesion_a_char_o", c => c.String());
            // dgm_b opens block b, whose dgm_bc___ suffixes, from 10 to 41, match block a exactly.
            AddColumn("TelnoZa", "dgm_b", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___10", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___11", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___12", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___13", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___14", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___15", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___16", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___17", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___18", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___19", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___20", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___21", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___22", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___23", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___24", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___25", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___26", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___27", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___28", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___29", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___30", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___31", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___32", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___33", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___34", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___35", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___36", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___37", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___38", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___39", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___40", c => c.Int());
            AddColumn("TelnoZa", "dgm_bc___41", c => c.Int());
            // lesion_b_char_o is a String column that closes block b.
            AddColumn("TelnoZa", "lesion_b_char_o", c => c.String());
            // dgm_c opens block c, whose dgm_cc___ suffixes run from 10 to 41, the same as the
            // blocks before it.
            AddColumn("TelnoZa", "dgm_c", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___10", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___11", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___12", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___13", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___14", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___15", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___16", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___17", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___18", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___19", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___20", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___21", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___22", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___23", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___24", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___25", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___26", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___27", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___28", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___29", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___30", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___31", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___32", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___33", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___34", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___35", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___36", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___37", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___38", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___39", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___40", c => c.Int());
            AddColumn("TelnoZa", "dgm_cc___41", c => c.Int());
            // lesion_c_char_o is a String column that closes block c.
            AddColumn("TelnoZa", "lesion_c_char_o", c => c.String());
            // dgm_d opens block d, whose dgm_dc___ columns also run from suffix 10 to 41.
            AddColumn("TelnoZa", "dgm_d", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___10", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___11", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___12", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___13", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___14", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___15", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___16", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___17", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___18", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___19", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___20", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___21", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___22", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___23", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___24", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___25", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___26", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___27", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___28", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___29", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___30", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___31", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___32", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___33", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___34", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___35", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___36", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___37", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___38", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___39", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___40", c => c.Int());
            AddColumn("TelnoZa", "dgm_dc___41", c => c.Int());
            // lesion_d_char_o is a String column that closes block d.
            AddColumn("TelnoZa", "lesion_d_char_o", c => c.String());
            // dgm_e opens block e, the last of the five, with dgm_ec___ suffixes from 10 to 41.
            AddColumn("TelnoZa", "dgm_e", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___10", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___11", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___12", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___13", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___14", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___15", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___16", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___17", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___18", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___19", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___20", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___21", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___22", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___23", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___24", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___25", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___26", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___27", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___28", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___29", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___30", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___31", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___32", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___33", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___34", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___35", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___36", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___37", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___38", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___39", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___40", c => c.Int());
            AddColumn("TelnoZa", "dgm_ec___41", c => c.Int());
            // lesion_e_char_o is a String column that closes block e, the last of the five blocks.
            AddColumn("TelnoZa", "lesion_e_char_o", c => c.String());
            // comment_general is a String column added after all five blocks.
            AddColumn("TelnoZa", "comment_general", c => c.String());
            // exam_form_complete is an Int column and the final call in Up. If the table already
            // has a column with any of these names, that column's statement fails and the
            // migration stops at that point, so the names must not already be present in TelnoZa.
            AddColumn("TelnoZa", "exam_form_complete", c => c.Int());
        }
    }
}
