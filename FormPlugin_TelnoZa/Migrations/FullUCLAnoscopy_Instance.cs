/*
 * An Entity Framework code-first migration that creates or removes the table behind one form
 * instance. Up builds the table dbo.FormPlugin_TelnoZa_Instance with an identity key, a nullable
 * link to dbo.SecondOpinion_Endoscopy and a long run of non-Unicode text columns. Down undoes Up
 * step by step in reverse order. Down must name the foreign key and index by the same table,
 * column and principal table as Up, because Entity Framework derives their database names from
 * those values. Editing this class after it has been applied does not change databases that
 * already ran it, so further schema changes need a new migration.
 */
namespace FormPlugin_TelnoZa.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class FullUCLAnoscopy_Instance : DbMigration
    {
        /// <summary>
        /// Runs when the migration is applied and issues one fluent chain: create the table, then
        /// declare its primary key, its foreign key and its index. These later calls refer to
        /// columns through the lambda parameter t, so a property renamed in the anonymous object
        /// must be renamed in each t.X expression as well.
        /// </summary>
        public override void Up()
        {
            // Each property name of the anonymous object becomes a column name. Id is a non-null
            // int filled by the database as an identity. EndoscopyId is c.Int() with no nullable
            // argument, so it allows null, and a row need not belong to any endoscopy. Every other
            // column is c.String(unicode: false), which maps to a non-Unicode varchar type; no
            // maxLength is given, so the provider chooses the length (varchar(max) on SQL Server).
            // None of these columns passes nullable: false, so all of them accept null. Most
            // columns come in groups that share a prefix and differ only by letter suffixes. For
            // example, Scars has seven columns (ScarsFC, ScarsFT, ScarsF, ScarsD, ScarsP, ScarsN
            // and ScarsX), while RetentionNoStool has six and no X column. The table has one
            // column for each property in the object, so adding or removing a property here adds
            // or removes a column.
            CreateTable(
                "dbo.FormPlugin_TelnoZa_Instance",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        EndoscopyId = c.Int(),
                        RetentionFC = c.String(unicode: false),
                        RetentionFT = c.String(unicode: false),
                        RetentionF = c.String(unicode: false),
                        RetentionD = c.String(unicode: false),
                        RetentionP = c.String(unicode: false),
                        RetentionS = c.String(unicode: false),
                        RetentionNoStoolFC = c.String(unicode: false),
                        RetentionNoStoolFT = c.String(unicode: false),
                        RetentionNoStoolF = c.String(unicode: false),
                        RetentionNoStoolD = c.String(unicode: false),
                        RetentionNoStoolP = c.String(unicode: false),
                        RetentionNoStoolN = c.String(unicode: false),
                        LuminalMurkinessFC = c.String(unicode: false),
                        LuminalMurkinessFT = c.String(unicode: false),
                        LuminalMurkinessF = c.String(unicode: false),
                        LuminalMurkinessD = c.String(unicode: false),
                        LuminalMurkinessP = c.String(unicode: false),
                        LuminalMurkinessN = c.String(unicode: false),
                        LuminalMurkinessX = c.String(unicode: false),
                        MumuringFC = c.String(unicode: false),
                        MumuringFT = c.String(unicode: false),
                        MumuringF = c.String(unicode: false),
                        MumuringD = c.String(unicode: false),
                        MumuringP = c.String(unicode: false),
                        MumuringN = c.String(unicode: false),
                        MucosalIrregularitiesFC = c.String(unicode: false),
                        MucosalIrregularitiesFT = c.String(unicode: false),
                        MucosalIrregularitiesF = c.String(unicode: false),
                        MucosalIrregularitiesD = c.String(unicode: false),
                        MucosalIrregularitiesP = c.String(unicode: false),
                        MucosalIrregularitiesN = c.String(unicode: false),
                        MucosalIrregularitiesX = c.String(unicode: false),
                        TelangiectasiesFC = c.String(unicode: false),
                        TelangiectasiesFT = c.String(unicode: false),
                        TelangiectasiesF = c.String(unicode: false),
                        TelangiectasiesD = c.String(unicode: false),
                        TelangiectasiesP = c.String(unicode: false),
                        TelangiectasiesN = c.String(unicode: false),
                        TelangiectasiesX = c.String(unicode: false),
                        SoftMucusFC = c.String(unicode: false),
                        SoftMucusFT = c.String(unicode: false),
                        SoftMucusF = c.String(unicode: false),
                        SoftMucusD = c.String(unicode: false),
                        SoftMucusP = c.String(unicode: false),
                        SoftMucusN = c.String(unicode: false),
                        SoftMucusX = c.String(unicode: false),
                        HardMucusFC = c.String(unicode: false),
                        HardMucusFT = c.String(unicode: false),
                        HardMucusF = c.String(unicode: false),
                        HardMucusD = c.String(unicode: false),
                        HardMucusP = c.String(unicode: false),
                        HardMucusN = c.String(unicode: false),
                        HardMucusX = c.String(unicode: false),
                        DiverticulaFC = c.String(unicode: false),
                        DiverticulaFT = c.String(unicode: false),
                        DiverticulaF = c.String(unicode: false),
                        DiverticulaD = c.String(unicode: false),
                        DiverticulaP = c.String(unicode: false),
                        DiverticulaN = c.String(unicode: false),
                        DiverticulaX = c.String(unicode: false),
                        MucoHaemorrhagicRimFC = c.String(unicode: false),
                        MucoHaemorrhagicRimFT = c.String(unicode: false),
                        MucoHaemorrhagicRimF = c.String(unicode: false),
                        MucoHaemorrhagicRimD = c.String(unicode: false),
                        MucoHaemorrhagicRimP = c.String(unicode: false),
                        MucoHaemorrhagicRimN = c.String(unicode: false),
                        MucoHaemorrhagicRimX = c.String(unicode: false),
                        HaemorrhageInDiverticulaFC = c.String(unicode: false),
                        HaemorrhageInDiverticulaFT = c.String(unicode: false),
                        HaemorrhageInDiverticulaF = c.String(unicode: false),
                        HaemorrhageInDiverticulaD = c.String(unicode: false),
                        HaemorrhageInDiverticulaP = c.String(unicode: false),
                        HaemorrhageInDiverticulaN = c.String(unicode: false),
                        HaemorrhageInDiverticulaX = c.String(unicode: false),
                        ScarsFC = c.String(unicode: false),
                        ScarsFT = c.String(unicode: false),
                        ScarsF = c.String(unicode: false),
                        ScarsD = c.String(unicode: false),
                        ScarsP = c.String(unicode: false),
                        ScarsN = c.String(unicode: false),
                        ScarsX = c.String(unicode: false),
                        VasculitisIschaemicFC = c.String(unicode: false),
                        VasculitisIschaemicFT = c.String(unicode: false),
                        VasculitisIschaemicF = c.String(unicode: false),
                        VasculitisIschaemicD = c.String(unicode: false),
                        VasculitisIschaemicP = c.String(unicode: false),
                        VasculitisIschaemicN = c.String(unicode: false),
                        VasculitisIschaemicX = c.String(unicode: false),
                        OtherFC = c.String(unicode: false),
                        OtherFT = c.String(unicode: false),
                        OtherF = c.String(unicode: false),
                        OtherD = c.String(unicode: false),
                        OtherP = c.String(unicode: false),
                        OtherN = c.String(unicode: false),
                        OtherX = c.String(unicode: false),
                        VascularityFC = c.String(unicode: false),
                        VascularityFT = c.String(unicode: false),
                        VascularityF = c.String(unicode: false),
                        VascularityD = c.String(unicode: false),
                        VascularityP = c.String(unicode: false),
                        VascularityN = c.String(unicode: false),
                        VascularityX = c.String(unicode: false),
                        PseudopolypsFC = c.String(unicode: false),
                        PseudopolypsFT = c.String(unicode: false),
                        PseudopolypsF = c.String(unicode: false),
                        PseudopolypsD = c.String(unicode: false),
                        PseudopolypsP = c.String(unicode: false),
                        PseudopolypsN = c.String(unicode: false),
                        PseudopolypsX = c.String(unicode: false),
                        UlcerationFC = c.String(unicode: false),
                        UlcerationFT = c.String(unicode: false),
                        UlcerationF = c.String(unicode: false),
                        UlcerationD = c.String(unicode: false),
                        UlcerationP = c.String(unicode: false),
                        UlcerationN = c.String(unicode: false),
                        UlcerationX = c.String(unicode: false),
                        UlcerationIntensityADC = c.String(unicode: false),
                        UlcerationIntensityADT = c.String(unicode: false),
                        UlcerationIntensityAD = c.String(unicode: false),
                        UlcerationIntensityADD = c.String(unicode: false),
                        UlcerationIntensityADP = c.String(unicode: false),
                        UlcerationIntensityADN = c.String(unicode: false),
                        UlcerationIntensityASC = c.String(unicode: false),
                        UlcerationIntensityAST = c.String(unicode: false),
                        UlcerationIntensityAS = c.String(unicode: false),
                        UlcerationIntensityASD = c.String(unicode: false),
                        UlcerationIntensityASP = c.String(unicode: false),
                        UlcerationIntensityASN = c.String(unicode: false),
                        FriabilityFC = c.String(unicode: false),
                        FriabilityFT = c.String(unicode: false),
                        FriabilityF = c.String(unicode: false),
                        FriabilityD = c.String(unicode: false),
                        FriabilityP = c.String(unicode: false),
                        FriabilityN = c.String(unicode: false),
                        FriabilityX = c.String(unicode: false),
                        FriabilityInESC = c.String(unicode: false),
                        FriabilityInEST = c.String(unicode: false),
                        FriabilityInES = c.String(unicode: false),
                        FriabilityInESD = c.String(unicode: false),
                        FriabilityInESP = c.String(unicode: false),
                        FriabilityInESN = c.String(unicode: false),
                        GranularityFC = c.String(unicode: false),
                        GranularityFT = c.String(unicode: false),
                        GranularityF = c.String(unicode: false),
                        GranularityD = c.String(unicode: false),
                        GranularityP = c.String(unicode: false),
                        GranularityN = c.String(unicode: false),
                        GranularityX = c.String(unicode: false),
                        GranularityClassificationC = c.String(unicode: false),
                        GranularityClassificationT = c.String(unicode: false),
                        GranularityClassificationD = c.String(unicode: false),
                        GranularityClassificationP = c.String(unicode: false),
                        GranularityClassificationN = c.String(unicode: false),
                        ContactBleedingFC = c.String(unicode: false),
                        ContactBleedingFT = c.String(unicode: false),
                        ContactBleedingF = c.String(unicode: false),
                        ContactBleedingD = c.String(unicode: false),
                        ContactBleedingP = c.String(unicode: false),
                        ContactBleedingN = c.String(unicode: false),
                        ContactBleedingX = c.String(unicode: false),
                        BleedingSpontaneousDC = c.String(unicode: false),
                        BleedingSpontaneousDT = c.String(unicode: false),
                        BleedingSpontaneousD = c.String(unicode: false),
                        BleedingSpontaneousDD = c.String(unicode: false),
                        BleedingSpontaneousDP = c.String(unicode: false),
                        BleedingSpontaneousDN = c.String(unicode: false),
                        BleedingSpontaneousSC = c.String(unicode: false),
                        BleedingSpontaneousST = c.String(unicode: false),
                        BleedingSpontaneousS = c.String(unicode: false),
                        BleedingSpontaneousSD = c.String(unicode: false),
                        BleedingSpontaneousSP = c.String(unicode: false),
                        BleedingSpontaneousSN = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.SecondOpinion_Endoscopy", t => t.EndoscopyId, cascadeDelete: true)
                .Index(t => t.EndoscopyId);
            
        }
        
        /// <summary>
        /// Runs when the database is migrated below this migration. It removes the foreign key,
        /// then the index, then the table. After the last step the table is gone, and any form data
        /// stored in it cannot be recovered by running Up again.
        /// </summary>
        public override void Down()
        {
            // The three arguments must match the dependent table, dependent column and principal
            // table given to ForeignKey in Up. Entity Framework rebuilds the constraint name from
            // them, so a mismatch would leave no constraint with that name to drop. Because Up set
            // cascadeDelete: true, deleting a SecondOpinion_Endoscopy row also deletes every
            // instance row that points to it. Rows whose EndoscopyId is null are not tied to any
            // endoscopy, so they are left alone.
            DropForeignKey("dbo.FormPlugin_TelnoZa_Instance", "EndoscopyId", "dbo.SecondOpinion_Endoscopy");
            // The index in Up is built on the single column EndoscopyId and is not unique, so
            // several instance rows may point to the same endoscopy. Entity Framework derives the
            // index name from the column list, which means this array must list exactly the same
            // columns as Index in Up.
            DropIndex("dbo.FormPlugin_TelnoZa_Instance", new[] { "EndoscopyId" });
            // Comes last because the constraint and the index on the table have already been
            // removed by this point. Dropping the table deletes the column definitions and all
            // stored rows in a single operation.
            DropTable("dbo.FormPlugin_TelnoZa_Instance");
        }
    }
}
