/*
 * Adds the anoscopy report fields as columns of the dbo.Submissions table and removes them again
 * on rollback. Entity Framework's migrator runs Up when the database moves forward past this
 * migration and Down when it is rolled back below it. The other half of this partial class
 * supplies the identifier and stored target model through IMigrationMetadata, which the migrator
 * uses to record and order the step. Every column goes onto the one existing table, so no table is
 * created or dropped here. Down must name the same columns that Up adds for the two to cancel out.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class FullUCLAnoscopy_202006230507397 : DbMigration
    {
        /// <summary>
        /// Applies the forward schema change, one AddColumn per field. Column options follow one of
        /// three patterns: strings declared nullable: false become required text columns, strings
        /// declared unicode: false stay nullable but use a non-Unicode type, and the version and
        /// date fields use Int and DateTime. No maxLength is given, so each string column gets the
        /// provider's unbounded string type, for example varchar(max) or nvarchar(max) on SQL
        /// Server.
        /// </summary>
        public override void Up()
        {
            // Required columns added to a table that may already hold rows need some value for
            // those rows. The operation carries no explicit defaultValue, so what existing
            // submissions receive is left to the provider's SQL generator.
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_procedure_date", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_patient_name", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_patient_dob", c => c.String(nullable: false));
            // unicode: false makes the column non-Unicode (varchar rather than nvarchar on SQL
            // Server). Because nullable is not set, the column accepts NULL, so rows that already
            // exist simply get NULL here.
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_patient_sex", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_last4ssn", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_mrn", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_date_report", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_referring_physician", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_physician_performing", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_product_used", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_indication", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_indication_other", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_past_anoscopy", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_prescence_mass", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_patient_anesthesia", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_digital_rectal_exam", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_patient_prep", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_anorectal_lesions", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_condition_hemorrhoids", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_hemorrhoids", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_fissure", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_stricture", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_stricture_location", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_stricture_location_other", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_prolapsing_recto", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_tumor", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_other_lesions", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_other_lesions_description", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_preop_diagnosis", c => c.String(unicode: false));
            // The preop and postop diagnosis pairs are split: the coded column is nullable and
            // non-Unicode while its _text companion is required. An insert that leaves the text
            // column null fails at the database even when the coded column is empty.
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_preop_diagnosis_text", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_postop_diagnosis", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_postop_diagnosis_text", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_complications", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_condition_hemostasis_achieved", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_complications_reason_hemorrhage", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_complications_reason_hemorrhage_device", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_anesthesia_description", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_estimated_blood_loss", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_anesthesia", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_instruments_used", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_complications_attempt_succeed", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_extent", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_comments", c => c.String(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_number", c => c.String(unicode: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_report_title", c => c.String(nullable: false));
            // The two version numbers are non-nullable integers, so every row holds a whole number
            // for both the major and the minor version.
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_versionmajor", c => c.Int(nullable: false));
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_versionminor", c => c.Int(nullable: false));
            // DateTime() with no options gives a nullable date-time column, so a submission that
            // has never been exported or updated can leave these empty.
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_date_exported", c => c.DateTime());
            AddColumn("dbo.Submissions", "dalmetec_anoscopy_date_updated", c => c.DateTime());
        }
        
        /// <summary>
        /// Reverses Up by dropping each added column. Once it runs, any data stored in those
        /// columns is lost, since nothing is copied elsewhere first.
        /// </summary>
        public override void Down()
        {
            // Drops run in the exact reverse of the add order, from date_updated back to
            // procedure_date. Each column is independent, so the sequence itself is not required,
            // but keeping the mirror makes it easy to check that every AddColumn has a matching
            // DropColumn when a field is added or renamed.
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_date_updated");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_date_exported");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_versionminor");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_versionmajor");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_report_title");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_number");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_comments");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_extent");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_complications_attempt_succeed");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_instruments_used");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_anesthesia");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_estimated_blood_loss");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_anesthesia_description");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_complications_reason_hemorrhage_device");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_complications_reason_hemorrhage");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_condition_hemostasis_achieved");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_complications");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_postop_diagnosis_text");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_postop_diagnosis");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_preop_diagnosis_text");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_preop_diagnosis");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_other_lesions_description");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_other_lesions");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_tumor");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_prolapsing_recto");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_stricture_location_other");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_stricture_location");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_stricture");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_fissure");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_hemorrhoids");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_condition_hemorrhoids");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_anorectal_lesions");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_patient_prep");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_digital_rectal_exam");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_patient_anesthesia");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_prescence_mass");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_past_anoscopy");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_indication_other");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_indication");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_product_used");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_physician_performing");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_referring_physician");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_date_report");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_mrn");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_last4ssn");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_patient_sex");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_patient_dob");
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_patient_name");
            // procedure_date, the first column added, is the last removed; after this line
            // dbo.Submissions has the shape it had before Up ran.
            DropColumn("dbo.Submissions", "dalmetec_anoscopy_procedure_date");
        }
    }
}
