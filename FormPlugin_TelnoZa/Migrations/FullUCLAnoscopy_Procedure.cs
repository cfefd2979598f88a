/*
 * Adds seventeen text columns to the dbo.TelnoZa table to hold a procedure record, and lets Entity
 * Framework undo that change. Up adds the columns and Down drops the same seventeen in reverse
 * order, so the migration history can move either way.
 */
namespace FormPlugin_TelnoZa.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class FullUCLAnoscopy_Procedure : DbMigration {
        public override void Up() {
            // The positional false is the nullable argument of String, so these first three
            // columns are NOT NULL and capped at 50 characters; an insert that leaves one of them
            // null will fail.
            AddColumn("dbo.TelnoZa", "BowelPreparation", c => c.String(false, maxLength: 50));
            AddColumn("dbo.TelnoZa", "Physician", c => c.String(false, maxLength: 50));
            AddColumn("dbo.TelnoZa", "Assistant", c => c.String(false, maxLength: 50));
            // From here on, unicode: false selects a non-Unicode string type and no length or
            // nullable flag is given, so these columns are nullable and have no 50-character cap.
            AddColumn("dbo.TelnoZa", "Nurse", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "Assessment", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "AnalgesiaAntibiotic", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "AnoscopeType", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "TechnicalDifficulty", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "PatientDiscomfort", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "Sedation", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "PQSedation", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "EndoscopicFindings", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "PolypsSample", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "AnalLesion", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "Bleeding", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "Impression", c => c.String(unicode: false));
            AddColumn("dbo.TelnoZa", "Recommendation", c => c.String(unicode: false));
        }
        
        /// <summary>
        /// Reverses Up by dropping each added column in the opposite order; any data stored in them
        /// is lost and the table returns to its prior shape.
        /// </summary>
        public override void Down() {
            DropColumn("dbo.TelnoZa", "Recommendation");
            DropColumn("dbo.TelnoZa", "Impression");
            DropColumn("dbo.TelnoZa", "Bleeding");
            DropColumn("dbo.TelnoZa", "AnalLesion");
            DropColumn("dbo.TelnoZa", "PolypsSample");
            DropColumn("dbo.TelnoZa", "EndoscopicFindings");
            DropColumn("dbo.TelnoZa", "PQSedation");
            DropColumn("dbo.TelnoZa", "Sedation");
            DropColumn("dbo.TelnoZa", "PatientDiscomfort");
            DropColumn("dbo.TelnoZa", "TechnicalDifficulty");
            DropColumn("dbo.TelnoZa", "AnoscopeType");
            DropColumn("dbo.TelnoZa", "AnalgesiaAntibiotic");
            DropColumn("dbo.TelnoZa", "Assessment");
            DropColumn("dbo.TelnoZa", "Nurse");
            DropColumn("dbo.TelnoZa", "Assistant");
            DropColumn("dbo.TelnoZa", "Physician");
            DropColumn("dbo.TelnoZa", "BowelPreparation");
        }
    }
}
