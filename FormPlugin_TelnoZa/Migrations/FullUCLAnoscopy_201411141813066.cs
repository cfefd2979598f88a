/*
 * Entity Framework code-first migration that defines two tables in the
 * FormPlugin_TelnoZa_Anoscopy_Logic schema: TelnoZa, a wide form table, and Section_Referral, a
 * small table that forms may point at. Up builds both tables along with the foreign key and the
 * index that link them. Down removes the same objects in reverse dependency order. The migrator
 * runs Up when the database moves forward past this migration and Down when it is rolled back
 * before it, so the two methods must stay exact mirrors: anything added to Up needs a matching
 * removal in Down, or a rollback leaves objects behind.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class FullUCLAnoscopy_201411141813066 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Creates the form table and the referral-section table in the
        /// FormPlugin_TelnoZa_Anoscopy_Logic schema. Applying it twice fails, because both tables
        /// would already exist.
        /// </summary>
        public override void Up()
        {
            // FormPkey is a bigint identity, so the database assigns it and inserts must not
            // supply it. Every Int column is declared nullable: false with no default, so each
            // insert has to give all of them a value. The String columns set neither nullability
            // nor length, so they accept null, and unicode: false with no maxLength maps to
            // varchar(max) on SQL Server, where characters outside the database code page can be
            // lost. Section_Referral_PreviousSectionPKey is a nullable bigint, so a form can be
            // stored with no referral section. The chained calls below attach the key, the foreign
            // key and the index to this table.
            CreateTable(
                "FormPlugin_TelnoZa_Anoscopy_Logic.TelnoZa",
                c => new
                    {
                        FormPkey = c.Long(nullable: false, identity: true),
                        IndicationsForTest_Symptomatic = c.Int(nullable: false),
                        IndicationsForTest_DiarrheaOrDysentery = c.Int(nullable: false),
                        IndicationTypes_BleedingRectalRelated = c.Int(nullable: false),
                        IndicationTypes_CathartidePoxRelated = c.Int(nullable: false),
                        IndicationTypes_CollagenousColitisRelated = c.Int(nullable: false),
                        IndicationTypes_DischargeRelated = c.Int(nullable: false),
                        IndicationTypes_FissureHemorrhoidsRelated = c.Int(nullable: false),
                        IndicationTypes_FistulaRelated = c.Int(nullable: false),
                        IndicationTypes_IBDRelated = c.Int(nullable: false),
                        IndicationTypes_PainRelated = c.Int(nullable: false),
                        IndicationTypes_ProctitisRelated = c.Int(nullable: false),
                        IndicationTypes_ProlapseRelated = c.Int(nullable: false),
                        IndicationTypes_RectalPruritusRelated = c.Int(nullable: false),
                        IndicationTypes_SymptomsRelatedRT = c.Int(nullable: false),
                        IndicationTypes_WeightLossRelated = c.Int(nullable: false),
                        PriorProcedures_NationalPolypectomyPastYear = c.Int(nullable: false),
                        PriorProcedures_NationalHemorrhoidtomyPastYear = c.Int(nullable: false),
                        PriorProcedures_NationalBariatricPastYear = c.Int(nullable: false),
                        PriorProcedures_NationalAnoscopyPastYear = c.Int(nullable: false),
                        PriorProcedures_NationalAnoscopyYesWhen = c.Int(nullable: false),
                        MedicinePriorProc_Tubocurarine = c.Int(nullable: false),
                        MedicinePriorProc_Parcuronium = c.Int(nullable: false),
                        MedicinePriorProc_Atricurium = c.Int(nullable: false),
                        MedicinePriorProc_Doxacurium = c.Int(nullable: false),
                        MedicinePriorProc_Suxamethonium = c.Int(nullable: false),
                        MedicinePriorProc_Gallamine = c.Int(nullable: false),
                        MedicinePriorProc_Pancuronium = c.Int(nullable: false),
                        MedicinePriorProc_Alcuronium = c.Int(nullable: false),
                        MedicinePriorProc_Mivacurium = c.Int(nullable: false),
                        MedicinePriorProc_OtherMedProc = c.Int(nullable: false),
                        CommentsOrSuggestions_NationalComment = c.Int(nullable: false),
                        Registry = c.Int(nullable: false),
                        Practitioners_SelfReferral = c.Int(nullable: false),
                        Practitioners_FamilyAndGeneralMedicinePractice = c.Int(nullable: false),
                        Practitioners_PrivateHealth = c.Int(nullable: false),
                        RefereePractitioners = c.Int(nullable: false),
                        Other_Practitioners = c.Int(nullable: false),
                        Waitlist_TimeToColonosopyNational = c.Int(nullable: false),
                        Waitlist_OtherExams = c.Int(nullable: false),
                        BooleanSections_Not_Applicable = c.Int(nullable: false),
                        BooleanSections_ImmediatelyAvailable = c.Int(nullable: false),
                        BooleanSections_Within_OneWeek = c.Int(nullable: false),
                        BooleanSections_OneWeekToTwoMonths = c.Int(nullable: false),
                        BooleanSections_MoreThanTwoMonths = c.Int(nullable: false),
                        BooleanSections_IncompleteInstitutionAssessment = c.Int(nullable: false),
                        BooleanSections_Open = c.Int(nullable: false),
                        Available_Capacity_Actual_Volume_Or_Offering = c.String(unicode: false),
                        Available_StaffPerSpecialty_SpecialistInGastroenterology = c.String(unicode: false),
                        Available_StaffPerSpecialty_GastroenterologyTrainee = c.String(unicode: false),
                        Available_StaffPerSpecialty_OtherSpecialist = c.String(unicode: false),
                        Available_StaffPerSpecialty_Physician = c.String(unicode: false),
                        Available_StaffPerSpecialty_Nurse = c.String(unicode: false),
                        BooleanSections_Waitlist_Management_Priorities_UrgentGenericInColonoscopyCapacity = c.String(unicode: false),
                        BooleanSections_Waitlist_Management_Priorities_ColorectalCancerSurveillanceCapacity = c.String(unicode: false),
                        BooleanSections_Waitlist_Management_Priorities_BowelCancerScreeningProgram = c.String(unicode: false),
                        BooleanSections_Waitlist_Management_Priorities_EligibilityCriteria_MostUrgent = c.String(unicode: false),
                        BooleanSections_Waitlist_Management_Priorities_EligibilityCriteria_SecondMostUrgent = c.String(unicode: false),
                        BooleanSections_Waitlist_Management_Priorities_EligibilityCriteria_Comment = c.String(unicode: false),
                        BooleanSections_Waitlist_Management_PriorityCriteria_ClinicalNeeds_Comment = c.String(unicode: false),
                        BooleanSections_Waitlist_Management_PriorityCriteria_ClinicalNeeds_PHNSvsSwissHealthCare = c.String(unicode: false),
                        BooleanSections_Waitlist_Has_An_IPQ = c.String(unicode: false),
                        BooleanSections_Waitlist_IPQ_FullyCompleted = c.String(unicode: false),
                        BooleanSections_Waitlist_IPQ_Only_Completed_For_Individual_Institution = c.String(unicode: false),
                        BooleanSections_Waitlist_IPQ_Completed_for_Institutions_Not_Meeting_CCA = c.String(unicode: false),
                        Volume_Data_Valid_For_Past_Period = c.String(unicode: false),
                        Institutional_Volume_Per_Endsocopist_LocationOrInstitution = c.String(unicode: false),
                        Institutional_Volume_2012 = c.String(unicode: false),
                        Institutional_Volume_2013 = c.String(unicode: false),
                        Institutional_Volume_Jan_Jun2014 = c.String(unicode: false),
                        Institutional_Volume_Jan_Jun2015 = c.String(unicode: false),
                        Surveillance_Volume_FromMonth = c.String(unicode: false),
                        Surveillance_Volume_ToMonth = c.String(unicode: false),
                        Surveillance_Volume_FromYear = c.String(unicode: false),
                        Surveillance_Volume_ToYear = c.String(unicode: false),
                        Surveillance_Volume_Total = c.String(unicode: false),
                        Surveillance_Volume_IndicationAdenoma_LynchSyndrome = c.String(unicode: false),
                        Surveillance_Volume_IndicationAnastomisis = c.String(unicode: false),
                        Surveillance_Volume_IndicationColoraectalCancer = c.String(unicode: false),
                        Surveillance_Volume_IndicationIBD = c.String(unicode: false),
                        Surveillance_Volume_IndicationOther = c.String(unicode: false),
                        Surveillance_Volume_IndicationFHxCRC = c.String(unicode: false),
                        History_Comments_Completeness = c.String(unicode: false),
                        History_Comments_MeetingPracticeStandard = c.String(unicode: false),
                        History_Data_Source = c.String(unicode: false),
                        Primary_Program_Colonscopy = c.String(unicode: false),
                        Primary_Program_FOBT = c.String(unicode: false),
                        Primary_Program_FIT = c.String(unicode: false),
                        Primary_Program_Screening_Comments = c.String(unicode: false),
                        Endoscopic_Mucosal_Resection_EMR_Per_Month = c.String(unicode: false),
                        Endoscopic_Mucosal_Resection_EMR_Jan_Jun = c.String(unicode: false),
                        Endoscopic_Mucosal_Resection_EMR_2012 = c.String(unicode: false),
                        Endoscopic_Mucosal_Resection_EMR_2013 = c.String(unicode: false),
                        ERCP_And_Stent_Procedures = c.String(unicode: false),
                        Benchmark_Standard_6weeks_Min = c.String(unicode: false),
                        Benchmark_Standard_8weeks_Max = c.String(unicode: false),
                        Benchmark_Data = c.String(unicode: false),
                        Primary_Screening_Program_Colonoscopy = c.String(unicode: false),
                        Primary_FOBT = c.String(unicode: false),
                        Comments_OnProgram = c.String(unicode: false),
                        CPT_Code = c.String(unicode: false),
                        CPT_Universe = c.String(unicode: false),
                        CPT_GroupCode = c.String(unicode: false),
                        CPT_GroupDescription = c.String(unicode: false),
                        CPT_Part1 = c.String(unicode: false),
                        CPT_Part1_FirstWord = c.String(unicode: false),
                        CPT_Part2 = c.String(unicode: false),
                        CPT_Part2_FirstWord = c.String(unicode: false),
                        CPT_Part3 = c.String(unicode: false),
                        CPT_Part3_FirstWord = c.String(unicode: false),
                        OHIP_Code = c.String(unicode: false),
                        OHIP_Description = c.String(unicode: false),
                        OHIP_Cost = c.String(unicode: false),
                        CCC_GroupCode = c.String(unicode: false),
                        CCC_GroupDescription = c.String(unicode: false),
                        CHMIS_Code_name = c.String(unicode: false),
                        CHMIS_Code = c.String(unicode: false),
                        Short_Code = c.String(unicode: false),
                        BenchmarkStandard_6weeks_Min = c.String(unicode: false),
                        BenchmarkStandard_8weeks_Max = c.String(unicode: false),
                        Interventions_DirectionOfChange = c.String(unicode: false),
                        Interventions_DirectionOfChangeOther = c.String(unicode: false),
                        Section_Referral_PreviousSectionPKey = c.Long(),
                    })
                .PrimaryKey(t => t.FormPkey)
                .ForeignKey("FormPlugin_TelnoZa_Anoscopy_Logic.Section_Referral", t => t.Section_Referral_PreviousSectionPKey)
                .Index(t => t.Section_Referral_PreviousSectionPKey);
            
            // The referral section has its own auto-increment key. Forms refer to it through
            // TelnoZa.Section_Referral_PreviousSectionPKey, and the reference only runs one way:
            // this table holds no key back to a form. ExpirationDate is nullable, so a section can
            // be stored without one.
            CreateTable(
                "FormPlugin_TelnoZa_Anoscopy_Logic.Section_Referral",
                c => new
                    {
                        PreviousSectionPKey = c.Long(nullable: false, identity: true),
                        ExpirationDate = c.DateTime(precision: 7, storeType: "datetime2"),
                    })
                .PrimaryKey(t => t.PreviousSectionPKey);
            
        }
        
        /// <summary>
        /// Reverses Up by removing the constraint, then the index, then both tables. Dropping the
        /// tables deletes every row in them, so rolling back past this migration discards all
        /// stored forms and referral sections. Reapplying Up afterwards yields empty tables whose
        /// identity counters start again from their seed.
        /// </summary>
        public override void Down()
        {
            // The foreign key is dropped before anything else because neither table can go while
            // the constraint links them. Dropping Section_Referral first would be refused, since
            // TelnoZa rows may still point at it.
            DropForeignKey("FormPlugin_TelnoZa_Anoscopy_Logic.TelnoZa", "Section_Referral_PreviousSectionPKey", "FormPlugin_TelnoZa_Anoscopy_Logic.Section_Referral");
            // The index is located by a name built from the table and its column list, so this
            // array must name the same single column as the Index call in Up. If the column is
            // renamed in one method, it has to be renamed in the other as well.
            DropIndex("FormPlugin_TelnoZa_Anoscopy_Logic.TelnoZa", new[] { "Section_Referral_PreviousSectionPKey" });
            // The referral table can go first here only because the constraint that tied TelnoZa
            // to it has already been removed. Once that constraint is gone, neither table depends
            // on the other, so the order of these two drops no longer matters.
            DropTable("FormPlugin_TelnoZa_Anoscopy_Logic.Section_Referral");
            // TelnoZa is dropped last. Dropping a table also removes its primary key and any
            // indexes still on it, so after this call nothing that Up created for the form table
            // is left in the schema.
            DropTable("FormPlugin_TelnoZa_Anoscopy_Logic.TelnoZa");
        }
    }
}
