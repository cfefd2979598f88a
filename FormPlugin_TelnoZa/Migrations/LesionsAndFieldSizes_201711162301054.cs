/*
 * Entity Framework 6 migration that changes how the anoscope form's data is stored. Up creates two
 * new tables, one with a HistologicalDiagnosis column and one with a LargestLesionSize column. It
 * then sets a long list of columns on the main ST_DALMETEC_TRLAPR_Anoscope table to non-null
 * nvarchar and drops that table's LesionNumber and LargestLesionSize columns. Down adds those two
 * columns back and drops the two new tables, in the reverse of Up's order for those steps. The
 * IMigrationMetadata members give the migrator the id it records for this step and a target model
 * read from resources.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class LesionsAndFieldSizes_201711162301054 : System.Data.Entity.Migrations.DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Reads resources tied to the LesionsAndFieldSizes type rather than this class's own name.
        /// Target is looked up here, so that resource set must keep a "Target" entry;
        /// ResourceManager.GetString returns null when the entry is absent.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(LesionsAndFieldSizes));
        
        /// <summary>
        /// Implemented explicitly, so it can only be reached through an IMigrationMetadata
        /// reference, which is how the EF6 migrator reads it.
        /// </summary>
        string IMigrationMetadata.Id
        {
            // EF6 sorts migrations by this id and writes it to the migration history table after
            // Up succeeds. If it changes, the framework treats this as a different migration that
            // has not been applied and will try to run Up again.
            get { return "201711162301054_LesionsAndFieldSizes"; }
        }
        
        /// <summary>
        /// Also explicit, so it is seen only through the interface.
        /// </summary>
        string IMigrationMetadata.Source
        {
            // Returning null supplies no source model snapshot for this step.
            get { return null; }
        }
        
        /// <summary>
        /// Gives the framework the model state this migration produces, which it compares with the
        /// current model to find pending changes.
        /// </summary>
        string IMigrationMetadata.Target
        {
            // The snapshot is kept as a resource string, not built in code, so it must be
            // regenerated together with any edit to Up.
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// The operations run in the order listed. The two tables are created first, then the
        /// columns are altered, and the two columns are dropped last. No statement copies
        /// LesionNumber or LargestLesionSize values into the new tables before the drops, so data
        /// held in those columns is gone once Up completes.
        /// </summary>
        public override void Up()
        {
            // ID is an identity primary key, so the database assigns it on insert. RowVersion is a
            // rowversion timestamp that the server changes on every update, and EF uses it as a
            // concurrency token. All audit columns are non-null, so each insert must fill both the
            // create and the modify fields. ST_DALMETEC_TRLAPR_Anoscope_LesionsID is a plain
            // string with no foreign key or index declared here, so rows are linked to others only
            // by matching values.
            CreateTable(
                "dbo.ST_DALMETEC_TRLAPR_Anoscope_Lesions",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        HistologicalDiagnosis = c.String(nullable: false, maxLength: 256, storeType: "nvarchar"),
                        ST_DALMETEC_TRLAPR_Anoscope_LesionsID = c.String(nullable: false, maxLength: 256, storeType: "nvarchar"),
                        CreateDateTime = c.DateTime(nullable: false),
                        CreateUserAccount = c.String(nullable: false, maxLength: 256, storeType: "nvarchar"),
                        ModifyDateTime = c.DateTime(nullable: false),
                        ModifyUserAccount = c.String(nullable: false, maxLength: 256, storeType: "nvarchar"),
                        RowVersion = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.ID);
            
            // Uses the same key, audit and RowVersion layout as the table above, but stores
            // LargestLesionSize, the same name and type as the column this migration later drops
            // from the main table. It carries the same ST_DALMETEC_TRLAPR_Anoscope_LesionsID
            // column, so its rows can be matched to rows in the lesion table by that value.
            CreateTable(
                "dbo.ST_DALMETEC_TRLAPR_Anoscope_FieldSizes",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        LargestLesionSize = c.String(nullable: false, maxLength: 256, storeType: "nvarchar"),
                        ST_DALMETEC_TRLAPR_Anoscope_LesionsID = c.String(nullable: false, maxLength: 256, storeType: "nvarchar"),
                        CreateDateTime = c.DateTime(nullable: false),
                        CreateUserAccount = c.String(nullable: false, maxLength: 256, storeType: "nvarchar"),
                        ModifyDateTime = c.DateTime(nullable: false),
                        ModifyUserAccount = c.String(nullable: false, maxLength: 256, storeType: "nvarchar"),
                        RowVersion = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.ID);
            
            // Each AlterColumn below sets a main-table column to non-null nvarchar with a
            // 256-character limit, except ORANumericalClassification. On SQL Server, altering a
            // column to NOT NULL fails if any existing row holds NULL there. Shrinking a column
            // fails if stored values are longer than the new limit. Existing data must meet both
            // conditions before Up is applied, or the migration stops at the first column that
            // does not.
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BiopsyMethod", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "ColonSideSpecifyText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "ColonSideSpecifyUnknownText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LesionMeetsCriterion", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "HistologicalDiagnosis", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "HistologicalDiagnosisOtherText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "DysplasiaSeverity", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LocationTubular", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LocationPapillary", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LocationUnknown", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LocationVilliform", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "PostPolypectomyCharacterization", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "PostPolypectomyCharacterizationOtherText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "CannotCharacterizeReasons", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "HistologicalDiagnosisSNL", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "NICEPitPatternClassification", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "JNETPitPatternClassification", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "PITPatternScanningClassification", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LOtherPatternClassification", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LowerDegreeDysplasia", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "HigherDegreeDysplasia", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "NET", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "JNETOtherText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            // This column is limited to 3 characters instead of 256. A stored value of four or
            // more characters, such as "1234", makes this alter fail and stops the migration.
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "ORANumericalClassification", c => c.String(nullable: false, maxLength: 3, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "ElsevierOPSDClassification", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "Hyperplastic", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LowerDegreeDysplasia2", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "HigherDegreeDysplasia2", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "DepthFinalDegreeOfDysplasia", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "DepthT1TumorClassification", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "OLGA", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "OLGIM_", c => c.String(name: "OLGIM ", nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "T1TumorClassification", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "EMRSaveWithSettings", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "EMRSaveWithSettingsOtherText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "EMRSaveWithNoLesions", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "EMRSaveWithNoLesionsOtherText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "EMRWithCustomSettings", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "EMRWithCustomSettingsOther", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BiopsyResultsPendingOtherText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BoundaryAboveDentateLine", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BoundaryAboveIleocaecalValve", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BoundaryAtDentateLine", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BoundaryAtIleocaecalValve", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BoundaryNotAbove", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BoundaryNotAt", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "OrificeLocationCecum", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "OrificeLocationRectum", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "OrificeLocationSigmoid", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "SpecialCircumstancesMaterialOther", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "SpecialCircumstancesLrGIOther", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "SpecialCircumstancesScope", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "RoundedSizeOfEachLesion", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "ColonSideSpecify", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "SessileDefinition", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "SizeSameAsMarket", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "SizeSizeSmallerThanMarket", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "SizeOtherSizingMethodText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BiopsyResultsPendingOther", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LeftHemicolectomyReasonText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "OtherMaterialRetrievalMethodsText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "SpecialCircumstancesLRGI", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "AdditionalInstructionsText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BiopsyMarketPlacementMethod", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BoundaryDistanceIleocaecalValve", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "BoundaryDistanceDenateLine", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "SpecialCircumstancesReasonText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "PostColectomyStomaText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "ScarTissueExtentText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "ResectabilityMultipleText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "TenFoldOrLargerText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "FTIsAtRiskOtherText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "FindingsSelectionText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "FindingsSpecifyResectabilitySizeText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "FindingsSpecifyLargeLesionAreaText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "DynamicPEICategoryText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "DynamicPEIIsAtRiskText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LengthMultipleLessThan2OfTenSuperPEGLengthText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LaterExosureNotFeasibleText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LateExposureNotFeasibleYes", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LateExposureNotFeasibleWithFirstLook", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LateExposureNotFeasibleWithClosures", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LateExposureNotFeasibleWithLateExposures", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "DynamicPEICategoryRloText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "StoryAndRecommendationsProceduralPlan", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "StoryAndRecommendationsProceduralPlanOtherText", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "AmendedReportRecord", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            // The audit columns get the same non-null nvarchar(256) definition as the audit
            // columns in the two new tables, so account names follow one rule across all three
            // tables.
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "CreateUserAccount", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AlterColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "ModifyUserAccount", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            // Dropping deletes the stored values. Down can add the column back, but it has no copy
            // of the data to restore.
            DropColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LesionNumber");
            // The LargestLesionSize field now exists only in the field-size table created above.
            // Readers of this value must switch to that table once Up has run.
            DropColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LargestLesionSize");
        }
        
        /// <summary>
        /// Undoes only the table creations and the column drops from Up, stepping through them in
        /// reverse order. Columns changed by AlterColumn keep the definitions Up gave them after
        /// Down runs.
        /// </summary>
        public override void Down()
        {
            // The columns come back with the same non-null nvarchar(256) definition the field-size
            // table uses, but without the values Up deleted.
            AddColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LargestLesionSize", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            AddColumn("dbo.ST_DALMETEC_TRLAPR_Anoscope", "LesionNumber", c => c.String(nullable: false, maxLength: 256, storeType: "nvarchar"));
            // Dropping the two tables also deletes every lesion and field-size row stored in them
            // after Up ran, and nothing here moves that data back to the main table.
            DropTable("dbo.ST_DALMETEC_TRLAPR_Anoscope_FieldSizes");
            DropTable("dbo.ST_DALMETEC_TRLAPR_Anoscope_Lesions");
        }
    }
}
