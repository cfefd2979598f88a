/*
 * Adds a set of string columns, each with a name ending in "___metadata", to the
 * dbo.AnoscopyReport table, and removes them again on rollback. The class derives from Entity
 * Framework's DbMigration. Up queues one AddColumn operation per column, and Down queues the
 * matching DropColumn operations. The migrations runner turns the queued operations into SQL when
 * the database moves forward past this migration or back before it. Both methods name the same 52
 * columns, with Down in exactly the reverse of Up's order, so any column added to or removed from
 * one method needs the matching change in the other.
 */
namespace FormPlugin_TelnoZa.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class LesionsAndFieldSizes_AnoscopyReport : DbMigration {
        /// <summary>
        /// Runs when the database is migrated forward past this migration. Each call only records
        /// an operation; nothing reaches the database until the runner executes the whole list.
        /// Every column uses the same builder call, so all 52 columns share one shape and differ
        /// only in name.
        /// </summary>
        public override void Up() {
            // The column spec is maxLength 256 with an explicit storeType of "nvarchar", which
            // overrides the type the provider would otherwise pick for the string. No nullable
            // argument is passed, so Entity Framework creates the column as nullable. Rows already
            // in the table get NULL here, and the column needs no default value.
            AddColumn("dbo.AnoscopyReport", "physician_name_array___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // The column name string must match character for character the name used in Down,
            // including its spelling, or the rollback will try to drop a column that does not
            // exist.
            AddColumn("dbo.AnoscopyReport", "performed_with_computer_assitance___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "none_but_would_like_to_be___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "light_source___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "cecum_photo_documentation_utilized___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // These three columns share a prefix and differ only in a short trailing tag. Column
            // names must be unique within the table, so any new sibling needs a tag not already
            // used here.
            AddColumn("dbo.AnoscopyReport", "systems_for_macroscopic_classification_of_cc___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "systems_for_macroscopic_classification_of_gn1___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "systems_for_macroscopic_classification_of_ls___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "methods_for_size_estimation___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "use_of_other_technologies_and_or_most_common_di___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // A trailing digit, as in "intr1", is part of the stored name. It does not point at an
            // unsuffixed twin, since none is added in this method.
            AddColumn("dbo.AnoscopyReport", "system_for_classification_of_colorectal_or_intr1___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "use_of_narrow_band_i_or_other_themography___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "if_spontaneous_serrated_polyps_noted_include_cl___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "system_for_classification_of_colorectal_or_serr___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "histologic_prediction___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "mapping___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // This column and the one above differ only by the trailing "1". The two names are
            // distinct columns, and each has its own DropColumn in Down.
            AddColumn("dbo.AnoscopyReport", "use_of_artificial_intelligence_for_adenoma_dete___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "use_of_artificial_intelligence_for_adenoma_dete1___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "artificial_intelligence_in_endoscopy___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "use_of_computer_aided_detection_or_diagnosis_of___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "use_of_computer_aided_detection_or_diagnosis_of1___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "computer_aided_detection_or_diagnosis_of_lesions___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // This starts a numbered family. The unsuffixed name comes first, then suffixes 1
            // through 7 follow in order.
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps1___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps2___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps3___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps4___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps5___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps6___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps7___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // A differently named column breaks the numbered run here. The run resumes afterwards,
            // so column order in the table does not follow the number sequence.
            AddColumn("dbo.AnoscopyReport", "device_for_measurement_by_cap_of_size_of_polyps___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Numbers 8 through 16 continue the family directly after the device column above.
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps8___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps9___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps10___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps11___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps12___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps13___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps14___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps15___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps16___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // A second break in the numbered run comes before numbers 17 through 22.
            AddColumn("dbo.AnoscopyReport", "device_for_measurement_of_polyp_size___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps17___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps18___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps19___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps20___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps21___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps22___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // Two unrelated names sit between number 22 and number 23. A further member of the
            // numbered family would need the next unused number, 24, because reusing an existing
            // name would make the generated ALTER TABLE fail.
            AddColumn("dbo.AnoscopyReport", "size_of_polyp1___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "estimation_or_measurement_by_cap_of_size_of_poly___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps23___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            // The device columns end with suffixes 1 and 2 here, alongside the unsuffixed device
            // column added earlier in the list.
            AddColumn("dbo.AnoscopyReport", "device_for_measurement_by_cap_of_size_of_polyps1___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
            AddColumn("dbo.AnoscopyReport", "device_for_measurement_by_cap_of_size_of_polyps2___metadata", c => c.String(maxLength: 256, unicode: false, storeType: "nvarchar"));
        }
        
        /// <summary>
        /// Runs when the database is migrated back to a point before this migration. It lists
        /// exactly the columns Up adds, but starts from the last one added, so each operation
        /// mirrors one AddColumn in reverse.
        /// </summary>
        public override void Down() {
            // Dropping a column discards any values stored in it. If Down runs and Up is then
            // reapplied, the columns come back empty, and every existing row holds NULL.
            DropColumn("dbo.AnoscopyReport", "device_for_measurement_by_cap_of_size_of_polyps2___metadata");
            DropColumn("dbo.AnoscopyReport", "device_for_measurement_by_cap_of_size_of_polyps1___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps23___metadata");
            DropColumn("dbo.AnoscopyReport", "estimation_or_measurement_by_cap_of_size_of_poly___metadata");
            DropColumn("dbo.AnoscopyReport", "size_of_polyp1___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps22___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps21___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps20___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps19___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps18___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps17___metadata");
            DropColumn("dbo.AnoscopyReport", "device_for_measurement_of_polyp_size___metadata");
            // Numbers 16 down to 8 are removed here, followed by the device column that split the
            // run in Up.
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps16___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps15___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps14___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps13___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps12___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps11___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps10___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps9___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps8___metadata");
            DropColumn("dbo.AnoscopyReport", "device_for_measurement_by_cap_of_size_of_polyps___metadata");
            // The lowest numbered members, 7 down to the unsuffixed name, are dropped
            // consecutively because Up adds them as one unbroken block.
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps7___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps6___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps5___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps4___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps3___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps2___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps1___metadata");
            DropColumn("dbo.AnoscopyReport", "measurement_by_cap_of_size_of_polyps___metadata");
            // The computer aided detection and artificial intelligence columns are dropped in the
            // reverse of the order Up gives them.
            DropColumn("dbo.AnoscopyReport", "computer_aided_detection_or_diagnosis_of_lesions___metadata");
            DropColumn("dbo.AnoscopyReport", "use_of_computer_aided_detection_or_diagnosis_of1___metadata");
            DropColumn("dbo.AnoscopyReport", "use_of_computer_aided_detection_or_diagnosis_of___metadata");
            DropColumn("dbo.AnoscopyReport", "artificial_intelligence_in_endoscopy___metadata");
            DropColumn("dbo.AnoscopyReport", "use_of_artificial_intelligence_for_adenoma_dete1___metadata");
            DropColumn("dbo.AnoscopyReport", "use_of_artificial_intelligence_for_adenoma_dete___metadata");
            DropColumn("dbo.AnoscopyReport", "mapping___metadata");
            DropColumn("dbo.AnoscopyReport", "histologic_prediction___metadata");
            DropColumn("dbo.AnoscopyReport", "system_for_classification_of_colorectal_or_serr___metadata");
            DropColumn("dbo.AnoscopyReport", "if_spontaneous_serrated_polyps_noted_include_cl___metadata");
            DropColumn("dbo.AnoscopyReport", "use_of_narrow_band_i_or_other_themography___metadata");
            DropColumn("dbo.AnoscopyReport", "system_for_classification_of_colorectal_or_intr1___metadata");
            DropColumn("dbo.AnoscopyReport", "use_of_other_technologies_and_or_most_common_di___metadata");
            // From here to the end, the list walks back through the first columns Up adds.
            DropColumn("dbo.AnoscopyReport", "methods_for_size_estimation___metadata");
            DropColumn("dbo.AnoscopyReport", "systems_for_macroscopic_classification_of_ls___metadata");
            DropColumn("dbo.AnoscopyReport", "systems_for_macroscopic_classification_of_gn1___metadata");
            DropColumn("dbo.AnoscopyReport", "systems_for_macroscopic_classification_of_cc___metadata");
            DropColumn("dbo.AnoscopyReport", "cecum_photo_documentation_utilized___metadata");
            DropColumn("dbo.AnoscopyReport", "light_source___metadata");
            DropColumn("dbo.AnoscopyReport", "none_but_would_like_to_be___metadata");
            DropColumn("dbo.AnoscopyReport", "performed_with_computer_assitance___metadata");
            // This is the first column Up adds, so it is the last one removed. That completes the
            // mirror, and the table's column set matches its state before Up ran.
            DropColumn("dbo.AnoscopyReport", "physician_name_array___metadata");
        }
    }
}
