/*
 * Defines an Entity Framework 6 code-first schema migration that adds two child tables,
 * TelnoZaReport_Lesions_Base and TelnoZaReport_FieldSizes_Base, under the existing
 * dbo.FormSupportData_Report table. Up creates both tables. Each has a Guid primary key Id, a
 * required ParentId foreign key to the report table with cascading delete, and an index on
 * ParentId. Down undoes this in reverse dependency order: foreign keys first, then indexes, then
 * tables. Both tables share the same bookkeeping columns ending in _c and differ in their _b
 * payload columns. The class also holds private static helpers, each of which builds a
 * 256-character string column specification from a ColumnBuilder.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Model;
    
    public partial class LesionsAndFieldSizes_ReportBase : DbMigration
    {
        /// <summary>
        /// Runs when the database is migrated forward to this migration. The operations are queued
        /// in call order and executed as one batch. dbo.FormSupportData_Report must already exist,
        /// because both tables declare a foreign key to it.
        /// </summary>
        public override void Up()
        {
            // Lesion rows: Id and ParentId are non-nullable Guids, so every row must belong to a
            // report, and cascadeDelete removes a report's lesion rows when the report row is
            // deleted. The _c columns hold row type, created/updated timestamps, author ids and
            // two version counters. The longs and Guids are required, while Created_c and
            // Updated_c are nullable DateTimeOffset with 7 fractional-second digits. String
            // columns given maxLength 256 and unicode false map to varchar(256) on SQL Server, so
            // an insert of 257 characters fails. c.String() with no arguments maps to
            // nvarchar(max). DateLastBx_b is the only nullable date among the _b columns.
            CreateTable(
                "dbo.TelnoZaReport_Lesions_Base",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        ParentId = c.Guid(nullable: false),
                        RowType_c = c.Long(nullable: false),
                        Created_c = c.DateTimeOffset(precision: 7),
                        AddedBy_c = c.Guid(nullable: false),
                        Updated_c = c.DateTimeOffset(precision: 7),
                        ModifiedBy_c = c.Guid(nullable: false),
                        ForceSendVersion_c = c.Long(nullable: false),
                        DataChangedVersion_c = c.Long(nullable: false),
                        LesionIdentifier_b = c.String(maxLength: 256, unicode: false),
                        Location_b = c.String(maxLength: 256, unicode: false),
                        LesionType_b = c.String(maxLength: 256, unicode: false),
                        Size_b = c.String(maxLength: 256, unicode: false),
                        SessileSize_b = c.String(maxLength: 256, unicode: false),
                        YellowFormComplete_b = c.String(),
                        ResectionPath_b = c.String(),
                        PreviousResection_b = c.String(),
                        RecurrenceInfo_b = c.String(),
                        RecurrenceScar_b = c.String(),
                        CancerStatus_b = c.String(),
                        MostConcerning_b = c.String(),
                        DateLastBx_b = c.DateTimeOffset(precision: 7),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.FormSupportData_Report", t => t.ParentId, cascadeDelete: true)
                .Index(t => t.ParentId);
            
            // Field-size rows repeat the lesion table's Id, ParentId, cascade rule, ParentId index
            // and _c bookkeeping columns. Its first eight _b columns are length-limited
            // non-Unicode strings, and the rest are unbounded strings. For example, deleting one
            // report row deletes its child rows in this table and in the lesion table in the same
            // statement. The index on ParentId serves lookups of a report's rows and the cascade's
            // search for children.
            CreateTable(
                "dbo.TelnoZaReport_FieldSizes_Base",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        ParentId = c.Guid(nullable: false),
                        RowType_c = c.Long(nullable: false),
                        Created_c = c.DateTimeOffset(precision: 7),
                        AddedBy_c = c.Guid(nullable: false),
                        Updated_c = c.DateTimeOffset(precision: 7),
                        ModifiedBy_c = c.Guid(nullable: false),
                        ForceSendVersion_c = c.Long(nullable: false),
                        DataChangedVersion_c = c.Long(nullable: false),
                        LesionIdentifier_b = c.String(maxLength: 256, unicode: false),
                        Location_b = c.String(maxLength: 256, unicode: false),
                        NumTackReclips_b = c.String(maxLength: 256, unicode: false),
                        NumTotalClips_b = c.String(maxLength: 256, unicode: false),
                        AdverseOutcomes_b = c.String(maxLength: 256, unicode: false),
                        DidNotPerform_b = c.String(maxLength: 256, unicode: false),
                        Size_b = c.String(maxLength: 256, unicode: false),
                        Shape_b = c.String(maxLength: 256, unicode: false),
                        PrecutFullMucosal_b = c.String(),
                        IntentRipFull_b = c.String(),
                        RipFull_b = c.String(),
                        Piecemeal_b = c.String(),
                        Remnants_b = c.String(),
                        UsedIndeterminate_b = c.String(),
                        UsedOperativeEMR_b = c.String(),
                        DyeAspirationTransection_b = c.String(),
                        EndoloopApplied_b = c.String(),
                        HemoclipApplied_b = c.String(),
                        Adrenaline_b = c.String(),
                        PreclippingOfVessel_b = c.String(),
                        Monopolar_b = c.String(),
                        LaserFulguration_b = c.String(),
                        Argon_b = c.String(),
                        Cold_b = c.String(),
                        Thermal_b = c.String(),
                        PermanentTattoo_b = c.String(),
                        HistoPathReport_b = c.String(),
                        DALMETECNotification_b = c.String(),
                        FurtherIntervention_b = c.String(),
                        BleedingAfter_b = c.String(),
                        BleedingIntraOp_b = c.String(),
                        BleedingTreatment_b = c.String(),
                        CoagulationHealing_b = c.String(),
                        Perforation_b = c.String(),
                        PerforationRelatedTo_b = c.String(),
                        PerforationTreatment_b = c.String(),
                        ClipsPlaced_b = c.String(),
                        PostProcedureClipsPlaced_b = c.String(),
                        EndoloopsPlaced_b = c.String(),
                        UsedRotatable_b = c.String(),
                        TackReclipReason_b = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.FormSupportData_Report", t => t.ParentId, cascadeDelete: true)
                .Index(t => t.ParentId);
            
        }
        
        /// <summary>
        /// Runs when rolling the database back below this migration. It removes exactly the objects
        /// Up created and leaves dbo.FormSupportData_Report and its data in place. Any rows stored
        /// in the two child tables are lost.
        /// </summary>
        public override void Down()
        {
            // The key is located by dependent table, dependent column and principal table,
            // matching the ForeignKey call in Up. If the column or table name changes in Up, it
            // must change here as well, or the rollback fails to find the constraint.
            DropForeignKey("dbo.TelnoZaReport_FieldSizes_Base", "ParentId", "dbo.FormSupportData_Report");
            // The lesion table's constraint is dropped the same way. The order relative to the
            // field-size table does not matter, because neither child table references the other.
            DropForeignKey("dbo.TelnoZaReport_Lesions_Base", "ParentId", "dbo.FormSupportData_Report");
            // EF names the index from the column list (IX_ParentId by convention). The array must
            // therefore name the same columns that the Index call in Up used, or the drop targets
            // an index that does not exist.
            DropIndex("dbo.TelnoZaReport_FieldSizes_Base", new[] { "ParentId" });
            // Removes the ParentId index that Up created on the lesion table. It is dropped before
            // the table, mirroring the constraint-then-table order used for the field-size table.
            DropIndex("dbo.TelnoZaReport_Lesions_Base", new[] { "ParentId" });
            // Tables are dropped last, after their constraints and indexes, so each DROP acts on a
            // table that no longer carries objects this migration created.
            DropTable("dbo.TelnoZaReport_FieldSizes_Base");
            // The lesion table goes last, reversing the order in which Up created the two tables.
            DropTable("dbo.TelnoZaReport_Lesions_Base");
        }
        
        /// <summary>
        /// Returns a new ColumnModel describing a string column capped at 256 characters with
        /// unicode set to false and an explicit store type of "nvarchar". An explicit storeType is
        /// used by the provider as the column's type name in place of the one it would derive from
        /// the other settings.
        /// </summary>
        private static ColumnModel NvarcharColumn1(ColumnBuilder c)
        {
            // Calling the builder only describes the column; nothing touches the database until
            // the migration's queued operations run. The column name is not set here. It comes
            // from the anonymous-type property the result is assigned to inside a CreateTable or
            // AddColumn lambda.
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        /// <summary>
        /// Identical specification to NvarcharColumn1. Each call builds a separate ColumnModel, so
        /// two columns never share one model instance.
        /// </summary>
        private static ColumnModel NvarcharColumn2(ColumnBuilder c)
        {
            // Same 256-character limit and store type. Changing a helper's arguments affects only
            // columns built through that particular helper, not the others.
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn3(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn4(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn5(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn6(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn7(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn8(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        /// <summary>
        /// The helpers take no column name or nullability argument, so every column they describe
        /// uses the builder's default nullability for strings.
        /// </summary>
        private static ColumnModel NvarcharColumn9(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        /// <summary>
        /// Like every helper from NvarcharColumn1 onward, this returns maxLength 256, unicode false
        /// and store type "nvarchar". Columns built from any of them are interchangeable in
        /// definition.
        /// </summary>
        private static ColumnModel NvarcharColumn10(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn11(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn12(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn13(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn14(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn15(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn16(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn17(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn18(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn19(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        /// <summary>
        /// Same column shape as the earlier helpers. maxLength is counted in characters of the
        /// declared type, so a value longer than 256 characters is rejected on insert or update.
        /// </summary>
        private static ColumnModel NvarcharColumn20(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn21(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn22(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn23(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn24(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn25(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn26(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn27(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn28(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn29(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        /// <summary>
        /// Identical specification. Because the method is static and reads no fields, it can be
        /// called from inside the column lambda of Up or Down without an instance of the migration.
        /// </summary>
        private static ColumnModel NvarcharColumn30(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn31(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn32(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn33(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn34(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn35(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn36(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn37(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn38(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn39(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn40(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        /// <summary>
        /// Same 256-character string definition as the helpers before it. The builder parameter
        /// must be the ColumnBuilder passed into the surrounding lambda.
        /// </summary>
        private static ColumnModel NvarcharColumn41(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn42(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn43(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn44(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn45(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn46(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn47(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn48(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        private static ColumnModel NvarcharColumn49(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        /// <summary>
        /// Identical to the preceding helpers. Any change to the length limit here would only be
        /// seen by the database when a migration operation actually uses the returned model.
        /// </summary>
        private static ColumnModel NvarcharColumn50(ColumnBuilder c)
        {
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
        
        /// <summary>
        /// The final helper, NvarcharColumn51, closes the series with the same maxLength 256,
        /// unicode false and "nvarchar" store-type column definition.
        /// </summary>
        private static ColumnModel NvarcharColumn51(ColumnBuilder c)
        {
            // Returns a new ColumnModel on every call, matching the other helpers exactly.
            return c.String(
                maxLength: 256, unicode: false, storeType: "nvarchar");
        }
    }
}
