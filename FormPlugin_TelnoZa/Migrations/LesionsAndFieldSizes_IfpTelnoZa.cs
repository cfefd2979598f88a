/*
 * Reshapes the dbo.ifp_TelnoZa table as an Entity Framework Code First migration. Up adds
 * twenty-one non-nullable string columns, LARect1 to LARect21, and then drops fifty-two Lesion
 * columns. Down reverses this by recreating the fifty-two columns with their earlier types and
 * then dropping the LARect columns. The migrations runner calls Up when the database moves forward
 * past this migration and Down when it is rolled back before it, so the two methods must stay
 * exact mirrors of each other. No row data is copied between the old and new columns, so values in
 * dropped columns are lost in either direction.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class LesionsAndFieldSizes_IfpTelnoZa : DbMigration
    {
        /// <summary>
        /// Adds the new columns before dropping the old ones. The two groups use disjoint column
        /// names, so this order does not change the final schema. Keeping it the reverse of Down
        /// makes a forward-then-back run end where it started.
        /// </summary>
        public override void Up()
        {
            // With nullable: false, existing rows must receive a value when each LARect column is
            // added, and no defaultValue or defaultValueSql is given here. If you rename any of
            // these twenty-one columns or change its nullability, make the same change to the
            // DropColumn calls at the end of Down, which list the same names from 21 down to 1.
            AddColumn("dbo.ifp_TelnoZa", "LARect1", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect2", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect3", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect4", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect5", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect6", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect7", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect8", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect9", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect10", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect11", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect12", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect13", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect14", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect15", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect16", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect17", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect18", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect19", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect20", c => c.String(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LARect21", c => c.String(nullable: false));
            // Dropping these fifty-two columns deletes whatever they held. Nothing here copies
            // their values into the LARect columns first. Each name must match an existing column
            // exactly, because dropping a column the table does not have makes the database reject
            // the statement and the update fails.
            DropColumn("dbo.ifp_TelnoZa", "LesionWidth");
            DropColumn("dbo.ifp_TelnoZa", "LesionHeight");
            DropColumn("dbo.ifp_TelnoZa", "LesionHopen");
            DropColumn("dbo.ifp_TelnoZa", "LesionHclosed");
            DropColumn("dbo.ifp_TelnoZa", "LesionW1cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionW2cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionFieldSizeHopen");
            DropColumn("dbo.ifp_TelnoZa", "LesionFieldSizeW1cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionColoration");
            DropColumn("dbo.ifp_TelnoZa", "LesionInnerDotsSizeW2cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionInnerDotsSizeW1cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionInnerDotsSize");
            DropColumn("dbo.ifp_TelnoZa", "LesionOuterDotsSizesW1cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionOuterDotsSize");
            DropColumn("dbo.ifp_TelnoZa", "LesionContourIrregularity");
            DropColumn("dbo.ifp_TelnoZa", "LesionNonPerpendicularVessels");
            DropColumn("dbo.ifp_TelnoZa", "LesionIrregularVesselPattern");
            DropColumn("dbo.ifp_TelnoZa", "LesionHighRiskVesselPattern");
            DropColumn("dbo.ifp_TelnoZa", "LesionContrastW2cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionContrastW1cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionContrast");
            DropColumn("dbo.ifp_TelnoZa", "LesionHeterogeneity");
            DropColumn("dbo.ifp_TelnoZa", "LesionCrystallineStructure");
            DropColumn("dbo.ifp_TelnoZa", "LesionDetecionDuringWhiteLightW1cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionDetecionDuringWhiteLightW2cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionAcetowhiteW1cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionAcetowhiteW2cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionSecondLook");
            DropColumn("dbo.ifp_TelnoZa", "LesionSecondLookPost");
            DropColumn("dbo.ifp_TelnoZa", "LesionSecondLookContrast");
            DropColumn("dbo.ifp_TelnoZa", "LesionComingAcetowhiteAppear");
            DropColumn("dbo.ifp_TelnoZa", "LesionComingAcetowhiteFade");
            DropColumn("dbo.ifp_TelnoZa", "LesionComingMucosaAppear");
            DropColumn("dbo.ifp_TelnoZa", "LesionComingMucosaFade");
            DropColumn("dbo.ifp_TelnoZa", "LesionComingOverall");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriSceletalLikeAppearance");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriIrregularVasculature");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriLines");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriAbruptlyEnded");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriHairpinVessel");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriVasculature");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriDirectionalityVasculature");
            // The hyphen is part of the stored column name. Down recreates this column, and
            // LesionGomboriSize-IJ below, with the same spelling.
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriLines-C");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriFilledFolds");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriMucosalIrregularities");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriSize-IJ");
            DropColumn("dbo.ifp_TelnoZa", "LesionGomboriProminent");
            DropColumn("dbo.ifp_TelnoZa", "LesionDiagnosisW1cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionDiagnosisW2cm");
            DropColumn("dbo.ifp_TelnoZa", "LesionHopenComingDifferent");
            DropColumn("dbo.ifp_TelnoZa", "LesionSecondLookNo");
            DropColumn("dbo.ifp_TelnoZa", "LesionNarrowedImages");
        }
        
        /// <summary>
        /// Restores the schema from before Up. The fifty-two Lesion columns come back first, in the
        /// reverse of the order Up dropped them, and the LARect columns are dropped last, from 21
        /// down to 1. The recreated columns start without their earlier values, because Up kept
        /// none, and the LARect strings are discarded.
        /// </summary>
        public override void Down()
        {
            // The type passed to each AddColumn here sets the column type a rolled-back database
            // holds. Most are non-nullable Boolean or Int: LesionNarrowedImages, for example,
            // comes back as bool and LesionDiagnosisW2cm as int.
            AddColumn("dbo.ifp_TelnoZa", "LesionNarrowedImages", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionSecondLookNo", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionHopenComingDifferent", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionDiagnosisW2cm", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionDiagnosisW1cm", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriProminent", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriSize-IJ", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriMucosalIrregularities", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriFilledFolds", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriLines-C", c => c.Boolean(nullable: false));
            // This is the only column Down restores as nullable. c.String() with no nullable
            // argument leaves it nullable, so existing rows get NULL here. Every other restored
            // column is declared nullable: false.
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriDirectionalityVasculature", c => c.String());
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriVasculature", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriHairpinVessel", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriAbruptlyEnded", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriLines", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriIrregularVasculature", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionGomboriSceletalLikeAppearance", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionComingOverall", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionComingMucosaFade", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionComingMucosaAppear", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionComingAcetowhiteFade", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionComingAcetowhiteAppear", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionSecondLookContrast", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionSecondLookPost", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionSecondLook", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionAcetowhiteW2cm", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionAcetowhiteW1cm", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionDetecionDuringWhiteLightW2cm", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionDetecionDuringWhiteLightW1cm", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionCrystallineStructure", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionHeterogeneity", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionContrast", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionContrastW1cm", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionContrastW2cm", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionHighRiskVesselPattern", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionIrregularVesselPattern", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionNonPerpendicularVessels", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionContourIrregularity", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionOuterDotsSize", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionOuterDotsSizesW1cm", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionInnerDotsSize", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionInnerDotsSizeW1cm", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionInnerDotsSizeW2cm", c => c.Boolean(nullable: false));
            // LesionColoration and the field-size and width columns that follow come back as
            // non-nullable Int, so rolled-back rows hold a number for each of them rather than
            // NULL.
            AddColumn("dbo.ifp_TelnoZa", "LesionColoration", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionFieldSizeW1cm", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionFieldSizeHopen", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionW2cm", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionW1cm", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionHclosed", c => c.Int(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionHopen", c => c.Int(nullable: false));
            // LesionHeight and LesionWidth are restored as Boolean, while the neighbouring
            // LesionHopen, LesionHclosed, LesionW1cm and LesionW2cm are Int. The type follows each
            // call, not the name.
            AddColumn("dbo.ifp_TelnoZa", "LesionHeight", c => c.Boolean(nullable: false));
            AddColumn("dbo.ifp_TelnoZa", "LesionWidth", c => c.Boolean(nullable: false));
            // Dropping the LARect columns only after the old columns are back mirrors Up, which
            // adds before it drops. This keeps the two methods symmetric.
            DropColumn("dbo.ifp_TelnoZa", "LARect21");
            DropColumn("dbo.ifp_TelnoZa", "LARect20");
            DropColumn("dbo.ifp_TelnoZa", "LARect19");
            DropColumn("dbo.ifp_TelnoZa", "LARect18");
            DropColumn("dbo.ifp_TelnoZa", "LARect17");
            DropColumn("dbo.ifp_TelnoZa", "LARect16");
            DropColumn("dbo.ifp_TelnoZa", "LARect15");
            DropColumn("dbo.ifp_TelnoZa", "LARect14");
            DropColumn("dbo.ifp_TelnoZa", "LARect13");
            DropColumn("dbo.ifp_TelnoZa", "LARect12");
            DropColumn("dbo.ifp_TelnoZa", "LARect11");
            DropColumn("dbo.ifp_TelnoZa", "LARect10");
            DropColumn("dbo.ifp_TelnoZa", "LARect9");
            DropColumn("dbo.ifp_TelnoZa", "LARect8");
            DropColumn("dbo.ifp_TelnoZa", "LARect7");
            DropColumn("dbo.ifp_TelnoZa", "LARect6");
            DropColumn("dbo.ifp_TelnoZa", "LARect5");
            DropColumn("dbo.ifp_TelnoZa", "LARect4");
            DropColumn("dbo.ifp_TelnoZa", "LARect3");
            DropColumn("dbo.ifp_TelnoZa", "LARect2");
            DropColumn("dbo.ifp_TelnoZa", "LARect1");
        }
    }
}
