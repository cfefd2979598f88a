/*
 * Entity Framework 6 code-first migration that creates one wide table, DALMETECLabResult, with one
 * row per lab result keyed by an integer id. Each row carries a RequestID, study and site data,
 * and many examination, diagnosis and recommendation fields. Up makes a single CreateTable call:
 * each property of the anonymous object in the lambda becomes a column of the same name, and the
 * c.Int, c.String, c.Boolean and c.DateTime builders set its type, nullability and length. The
 * migrations runner calls Up when the database moves forward past this migration, and the only
 * state involved is the local table name.
 */
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;

namespace FormPlugin_TelnoZa.Migrations {
    public sealed partial class DALMETECLabResult_Table : DbMigration {
        /// <summary>
        /// Nullability follows the type. Every Int, Boolean and DateTime column is declared
        /// nullable: false, so each insert must supply them: for example the five Tenesmus
        /// integers, the Location and Recommendation flags, and all six dates. Every string column
        /// is nullable. ModifiedDate is also non-nullable, so a newly created row needs a
        /// ModifiedDate before any edit has happened. The dates use precision: 0, which keeps whole
        /// seconds only, so a time of 10:15:30.750 is stored without its fraction.
        /// </summary>
        public override void Up() {
            // The string is passed only as the first argument to CreateTable, so changing it
            // renames just the created table. Column names come from the property names in the
            // anonymous object, so renaming a property there renames its column. Length caps are
            // set per column. SiteCode and PerformingSiteCodeTest allow 4 characters,
            // PicturesEvaluated 30, ClinicalPractitionerName 255, and CreatedBy and ModifiedBy 20.
            // A site code such as "AB12" fits, but a five-character code does not. String columns
            // without a maxLength get the provider's unbounded text type.
            var tableName = "DALMETECLabResult";
            // The key column is declared without identity: true, so MySQL does not generate ids
            // and every insert must supply a unique DALMETECLabResultID; a repeated id fails on
            // the primary key. Because the key is only set by the PrimaryKey call chained after
            // the column list, removing that call leaves a table with no key, which Entity
            // Framework needs to track rows.
            CreateTable(
                tableName,
                c => new {
                    DALMETECLabResultID = c.Int(nullable: false),
                    RequestID = c.Int(nullable: false),
                    StudyID = c.String(nullable: true),
                    CollectionDate = c.DateTime(nullable: false, precision: 0),
                    SiteCode = c.String(nullable: true, maxLength: 4),
                    PerformingSiteCodeTest = c.String(nullable: true, maxLength: 4),
                    PerformingSiteNameTest = c.String(nullable: true),
                    PerformingSiteDateTest = c.DateTime(nullable: false, precision: 0),
                    PicturesEvaluated = c.String(nullable: true, maxLength: 30),
                    NumberofPictures = c.Int(nullable: false),
                    AnorectalPathologyKnown = c.String(nullable: true),
                    PPDtest = c.String(nullable: true),
                    PriorAbFailure = c.String(nullable: true),
                    PastMedHistory = c.String(nullable: true),
                    PastSurgicalHistory = c.String(nullable: true),
                    ReferringIndication = c.String(nullable: true),
                    ReferringIndicationDetails = c.String(nullable: true),
                    AnalPain = c.String(nullable: true),
                    RectalPain = c.String(nullable: true),
                    AnalBleeding = c.String(nullable: true),
                    RectalBleeding = c.String(nullable: true),
                    FecalIncontinence = c.String(nullable: true),
                    Constipation = c.String(nullable: true),
                    AnalFissures = c.String(nullable: true),
                    AnalStricture = c.String(nullable: true),
                    PilonidalCyst = c.String(nullable: true),
                    PerianalAbscess = c.String(nullable: true),
                    RectalProlapse = c.String(nullable: true),
                    GeneralApperance = c.String(nullable: true),
                    GeneralApperanceComment = c.String(nullable: true),
                    ExternalAnusInspectionResults = c.String(nullable: true),
                    ExternalAnusInspectionComment = c.String(nullable: true),
                    ExternalAnusPalpationResults = c.String(nullable: true),
                    ExternalAnusPalpationComment = c.String(nullable: true),
                    DreInternalSphincterTone = c.String(nullable: true),
                    DreInternalSphincterComment = c.String(nullable: true),
                    DreExternalSphincterTone = c.String(nullable: true),
                    DreExternalSphincterComment = c.String(nullable: true),
                    VoluntarySqueeze = c.String(nullable: true),
                    VoluntarySqueezeComment = c.String(nullable: true),
                    PerinealDescent = c.String(nullable: true),
                    PerinealDescentComment = c.String(nullable: true),
                    TenesmusHemorrhoids = c.Int(nullable: false),
                    TenesmusAnalFissures = c.Int(nullable: false),
                    TenesmusSphincterismus = c.Int(nullable: false),
                    TenesmusPudendalNeuropathy = c.Int(nullable: false),
                    TenesmusProlapse = c.Int(nullable: false),
                    TenesmusComment = c.String(nullable: true),
                    Status = c.Boolean(nullable: false),
                    HemorrhoidsDetectionMethod = c.String(nullable: true),
                    LocationAnteriorRight = c.Boolean(nullable: false),
                    LocationAnteriorLeft = c.Boolean(nullable: false),
                    LocationPosteriorRight = c.Boolean(nullable: false),
                    LocationPosteriorLeft = c.Boolean(nullable: false),
                    FirstDegree = c.Boolean(nullable: false),
                    SecondDegree = c.Boolean(nullable: false),
                    ThirdDegree = c.Boolean(nullable: false),
                    FourthDegree = c.Boolean(nullable: false),
                    External = c.String(nullable: true),
                    Skin = c.String(nullable: true),
                    Skincomment = c.String(nullable: true),
                    HemorrhoidsSurgicalTreatmentComment = c.String(nullable: true),
                    HemorrhoidsNoSurgicalTreatmentComment = c.String(nullable: true),
                    AnalFissuresNo = c.Int(nullable: false),
                    AnalFissuresStatus = c.Boolean(nullable: false),
                    AnalFissuresDetectionMethod = c.String(nullable: true),
                    Active = c.String(nullable: true),
                    LocationLeftLateral = c.Boolean(nullable: false),
                    LocationAnterior = c.Boolean(nullable: false),
                    LocationRightLateral = c.Boolean(nullable: false),
                    LocationRightPosterior = c.Boolean(nullable: false),
                    LocationMidLine = c.Boolean(nullable: false),
                    LocationLeftPosterior = c.Boolean(nullable: false),
                    AnalFissuresComment = c.String(nullable: true),
                    AnalFissuresSurgicalTreatmentComment = c.String(nullable: true),
                    AnalFissuresNoSurgicalTreatmentComment = c.String(nullable: true),
                    AnalStricturePresent = c.String(nullable: true),
                    AnalStrictureCIS = c.String(nullable: true),
                    AnalStrictureLIS = c.String(nullable: true),
                    AnalStrictureComment = c.String(nullable: true),
                    FecalIncontinenceArtificialTreatment = c.Boolean(nullable: false),
                    FecalIncontinenceHabitsMedications = c.Boolean(nullable: false),
                    FecalIncontinenceOtherType = c.String(nullable: true),
                    SurgicalTreatmentImplantName = c.String(nullable: true),
                    AbdCranialAdvancementAbiliy = c.String(nullable: true),
                    AbdCranialAdvancementAbiliyComment = c.String(nullable: true),
                    SphincterContractionAbility = c.String(nullable: true),
                    SphincterContractionAbilityComment = c.String(nullable: true),
                    ThreeStepProtocol = c.String(nullable: true),
                    ThreeStepProtocolComment = c.String(nullable: true),
                    RectalProlapseCaseNo = c.String(nullable: true),
                    RectalProlapseCircumferentialType = c.String(nullable: true),
                    RectalProlapseSegmentalType = c.String(nullable: true),
                    RectalProlapseMucosal = c.Boolean(nullable: false),
                    RectalProlapsePartial = c.Boolean(nullable: false),
                    RectalProlapseFull = c.Boolean(nullable: false),
                    RectoceleStatus = c.String(nullable: true),
                    RectoceleType = c.String(nullable: true),
                    DiagnosisCode = c.String(nullable: true),
                    DiagnosisCodeType = c.String(nullable: true),
                    DiagnosisComment = c.String(nullable: true),
                    RecommendationSuggestedFollowup = c.String(nullable: true),
                    RecommendationSuggestedFollowupComment = c.String(nullable: true),
                    RecommendationPrimaryCarePhysician = c.Boolean(nullable: false),
                    RecommendationReferringProvider = c.Boolean(nullable: false),
                    RecommendationColonoscopy = c.Boolean(nullable: false),
                    RecommendationRepeatRectoscopy = c.Boolean(nullable: false),
                    RecommendationCTPelvis = c.Boolean(nullable: false),
                    RecommendationMRpelvisEvacuationProctography = c.Boolean(nullable: false),
                    RecommendationEMG = c.Boolean(nullable: false),
                    RecommendationManometry = c.Boolean(nullable: false),
                    RecommendationPSORT = c.Boolean(nullable: false),
                    RecommendationBethPicturalSeries = c.Boolean(nullable: false),
                    ClinicalPractitionerName = c.String(nullable: true, maxLength: 255),
                    ReportDate = c.DateTime(nullable: false, precision: 0),
                    EntryDate = c.DateTime(nullable: false, precision: 0),
                    CreatedDate = c.DateTime(nullable: false, precision: 0),
                    CreatedBy = c.String(nullable: true, maxLength: 20),
                    ModifiedDate = c.DateTime(nullable: false, precision: 0),
                    ModifiedBy = c.String(nullable: true, maxLength: 20)
                }
            )
            .PrimaryKey(t => t.DALMETECLabResultID);
        }
    }
}
