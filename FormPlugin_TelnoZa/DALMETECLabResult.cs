/*
 * Holds one lab-result record as a flat set of auto-properties, mapped to the table uclalabresult
 * by data-annotation attributes. A mapper that reads these attributes, such as Entity Framework,
 * treats [Key] as the primary key. Because no [Column] attributes are given, each property name
 * becomes its column name, so renaming a property changes the column it binds to. Apart from the
 * key and DocumentID every value is a string, so text is stored exactly as supplied, with no
 * parsing, range checks or validation. The class has no methods and no behaviour beyond getting
 * and setting values.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace FormPlugin_TelnoZa
{
    /// <summary>
    /// Marked serializable so instances can go through formatters that require the attribute; every
    /// property is an int or a string, so nothing here blocks that.
    /// </summary>
    [Serializable]
    [Table("uclalabresult")]
    public class DALMETECLabResult
    {
        /// <summary>
        /// Primary key of the row. Under Entity Framework's default conventions an int key is
        /// generated by the database on insert, so a new instance keeps 0 until it is saved and
        /// must not be given a chosen value unless the mapping is changed.
        /// </summary>
        [Key]
        public int DALMETECLabResultID {get;set;}
        /// <summary>
        /// A plain int with no foreign-key or navigation attribute, so nothing in this class links
        /// it to another row or requires the referenced document to exist; an unset value stays 0.
        /// </summary>
        public int DocumentID {get;set;}
        /// <summary>
        /// record_id and redcap_event_name are ordinary text columns, not part of the key, so this
        /// class does not stop two rows from carrying the same pair; any uniqueness must be
        /// enforced elsewhere.
        /// </summary>
        public string record_id {get;set;}
        public string redcap_event_name {get;set;}
        public string rand {get;set;}
        /// <summary>
        /// Four parallel text slots; nothing here requires them to be filled in order or at all,
        /// and null is allowed in each.
        /// </summary>
        public string swab1 {get;set;}
        public string swab2 {get;set;}
        public string swab3 {get;set;}
        public string swab4 {get;set;}
        /// <summary>
        /// Four text values whose prefixes match four of the six hpv groups below; the ex and or
        /// groups have no matching value here.
        /// </summary>
        public string cs_cyt {get;set;}
        public string ds_cyt {get;set;}
        public string dt_cyt {get;set;}
        public string ecs_cyt {get;set;}
        /// <summary>
        /// These four values are held as strings, not DateTime, so their format is whatever the
        /// caller writes. Sorting or comparing them compares text, so "10" sorts before "9" unless
        /// the text is fixed-width.
        /// </summary>
        public string run_dt_dacronsure {get;set;}
        public string run_dt_copansure {get;set;}
        public string run_dt_ecopansure {get;set;}
        public string run_dt_dacronpres {get;set;}
        /// <summary>
        /// First of six groups of 42 string properties, each named with a prefix, three underscores
        /// and a number from 1 to 42. Every slot is independent and nullable, so an empty group is
        /// simply 42 nulls, and no rule here limits which slots may be set together.
        /// </summary>
        public string cs_hpv___1 {get;set;}
        public string cs_hpv___2 {get;set;}
        public string cs_hpv___3 {get;set;}
        public string cs_hpv___4 {get;set;}
        public string cs_hpv___5 {get;set;}
        public string cs_hpv___6 {get;set;}
        public string cs_hpv___7 {get;set;}
        public string cs_hpv___8 {get;set;}
        public string cs_hpv___9 {get;set;}
        public string cs_hpv___10 {get;set;}
        public string cs_hpv___11 {get;set;}
        public string cs_hpv___12 {get;set;}
        public string cs_hpv___13 {get;set;}
        public string cs_hpv___14 {get;set;}
        public string cs_hpv___15 {get;set;}
        public string cs_hpv___16 {get;set;}
        public string cs_hpv___17 {get;set;}
        public string cs_hpv___18 {get;set;}
        public string cs_hpv___19 {get;set;}
        public string cs_hpv___20 {get;set;}
        public string cs_hpv___21 {get;set;}
        public string cs_hpv___22 {get;set;}
        public string cs_hpv___23 {get;set;}
        public string cs_hpv___24 {get;set;}
        public string cs_hpv___25 {get;set;}
        public string cs_hpv___26 {get;set;}
        public string cs_hpv___27 {get;set;}
        public string cs_hpv___28 {get;set;}
        public string cs_hpv___29 {get;set;}
        public string cs_hpv___30 {get;set;}
        public string cs_hpv___31 {get;set;}
        public string cs_hpv___32 {get;set;}
        public string cs_hpv___33 {get;set;}
        public string cs_hpv___34 {get;set;}
        public string cs_hpv___35 {get;set;}
        public string cs_hpv___36 {get;set;}
        public string cs_hpv___37 {get;set;}
        public string cs_hpv___38 {get;set;}
        /// <summary>
        /// In this group and every group after it, the numbers run 1 to 38, then 40 to 42, with 39
        /// declared last. Binding by name is unaffected, but any code that pairs these properties
        /// by declaration position sees ___40 as the 39th entry and ___39 as the 42nd.
        /// </summary>
        public string cs_hpv___40 {get;set;}
        public string cs_hpv___41 {get;set;}
        public string cs_hpv___42 {get;set;}
        public string cs_hpv___39 {get;set;}
        /// <summary>
        /// Same 42-slot layout as the cs_hpv group, including ___39 placed after ___42, so
        /// per-number logic written for one group carries over to this one by name.
        /// </summary>
        public string ecs_hpv___1 {get;set;}
        public string ecs_hpv___2 {get;set;}
        public string ecs_hpv___3 {get;set;}
        public string ecs_hpv___4 {get;set;}
        public string ecs_hpv___5 {get;set;}
        public string ecs_hpv___6 {get;set;}
        public string ecs_hpv___7 {get;set;}
        public string ecs_hpv___8 {get;set;}
        public string ecs_hpv___9 {get;set;}
        public string ecs_hpv___10 {get;set;}
        public string ecs_hpv___11 {get;set;}
        public string ecs_hpv___12 {get;set;}
        public string ecs_hpv___13 {get;set;}
        public string ecs_hpv___14 {get;set;}
        public string ecs_hpv___15 {get;set;}
        public string ecs_hpv___16 {get;set;}
        public string ecs_hpv___17 {get;set;}
        public string ecs_hpv___18 {get;set;}
        public string ecs_hpv___19 {get;set;}
        public string ecs_hpv___20 {get;set;}
        public string ecs_hpv___21 {get;set;}
        public string ecs_hpv___22 {get;set;}
        public string ecs_hpv___23 {get;set;}
        public string ecs_hpv___24 {get;set;}
        public string ecs_hpv___25 {get;set;}
        public string ecs_hpv___26 {get;set;}
        public string ecs_hpv___27 {get;set;}
        public string ecs_hpv___28 {get;set;}
        public string ecs_hpv___29 {get;set;}
        public string ecs_hpv___30 {get;set;}
        public string ecs_hpv___31 {get;set;}
        public string ecs_hpv___32 {get;set;}
        public string ecs_hpv___33 {get;set;}
        public string ecs_hpv___34 {get;set;}
        public string ecs_hpv___35 {get;set;}
        public string ecs_hpv___36 {get;set;}
        public string ecs_hpv___37 {get;set;}
        public string ecs_hpv___38 {get;set;}
        public string ecs_hpv___40 {get;set;}
        public string ecs_hpv___41 {get;set;}
        public string ecs_hpv___42 {get;set;}
        public string ecs_hpv___39 {get;set;}
        /// <summary>
        /// Third group with the identical numbering and ordering; each group maps to its own 42
        /// columns, so adding or removing a number means changing the class and the table together.
        /// </summary>
        public string ds_hpv___1 {get;set;}
        public string ds_hpv___2 {get;set;}
        public string ds_hpv___3 {get;set;}
        public string ds_hpv___4 {get;set;}
        public string ds_hpv___5 {get;set;}
        public string ds_hpv___6 {get;set;}
        public string ds_hpv___7 {get;set;}
        public string ds_hpv___8 {get;set;}
        public string ds_hpv___9 {get;set;}
        public string ds_hpv___10 {get;set;}
        public string ds_hpv___11 {get;set;}
        public string ds_hpv___12 {get;set;}
        public string ds_hpv___13 {get;set;}
        public string ds_hpv___14 {get;set;}
        public string ds_hpv___15 {get;set;}
        public string ds_hpv___16 {get;set;}
        public string ds_hpv___17 {get;set;}
        public string ds_hpv___18 {get;set;}
        public string ds_hpv___19 {get;set;}
        public string ds_hpv___20 {get;set;}
        public string ds_hpv___21 {get;set;}
        public string ds_hpv___22 {get;set;}
        public string ds_hpv___23 {get;set;}
        public string ds_hpv___24 {get;set;}
        public string ds_hpv___25 {get;set;}
        public string ds_hpv___26 {get;set;}
        public string ds_hpv___27 {get;set;}
        public string ds_hpv___28 {get;set;}
        public string ds_hpv___29 {get;set;}
        public string ds_hpv___30 {get;set;}
        public string ds_hpv___31 {get;set;}
        public string ds_hpv___32 {get;set;}
        public string ds_hpv___33 {get;set;}
        public string ds_hpv___34 {get;set;}
        public string ds_hpv___35 {get;set;}
        public string ds_hpv___36 {get;set;}
        public string ds_hpv___37 {get;set;}
        public string ds_hpv___38 {get;set;}
        public string ds_hpv___40 {get;set;}
        public string ds_hpv___41 {get;set;}
        public string ds_hpv___42 {get;set;}
        public string ds_hpv___39 {get;set;}
        /// <summary>
        /// Fourth group, same layout. Its prefix matches dt_cyt above, while the values themselves
        /// are stored separately with no link between them in this class.
        /// </summary>
        public string dt_hpv___1 {get;set;}
        public string dt_hpv___2 {get;set;}
        public string dt_hpv___3 {get;set;}
        public string dt_hpv___4 {get;set;}
        public string dt_hpv___5 {get;set;}
        public string dt_hpv___6 {get;set;}
        public string dt_hpv___7 {get;set;}
        public string dt_hpv___8 {get;set;}
        public string dt_hpv___9 {get;set;}
        public string dt_hpv___10 {get;set;}
        public string dt_hpv___11 {get;set;}
        public string dt_hpv___12 {get;set;}
        public string dt_hpv___13 {get;set;}
        public string dt_hpv___14 {get;set;}
        public string dt_hpv___15 {get;set;}
        public string dt_hpv___16 {get;set;}
        public string dt_hpv___17 {get;set;}
        public string dt_hpv___18 {get;set;}
        public string dt_hpv___19 {get;set;}
        public string dt_hpv___20 {get;set;}
        public string dt_hpv___21 {get;set;}
        public string dt_hpv___22 {get;set;}
        public string dt_hpv___23 {get;set;}
        public string dt_hpv___24 {get;set;}
        public string dt_hpv___25 {get;set;}
        public string dt_hpv___26 {get;set;}
        public string dt_hpv___27 {get;set;}
        public string dt_hpv___28 {get;set;}
        public string dt_hpv___29 {get;set;}
        public string dt_hpv___30 {get;set;}
        public string dt_hpv___31 {get;set;}
        public string dt_hpv___32 {get;set;}
        public string dt_hpv___33 {get;set;}
        public string dt_hpv___34 {get;set;}
        public string dt_hpv___35 {get;set;}
        public string dt_hpv___36 {get;set;}
        public string dt_hpv___37 {get;set;}
        public string dt_hpv___38 {get;set;}
        public string dt_hpv___40 {get;set;}
        public string dt_hpv___41 {get;set;}
        public string dt_hpv___42 {get;set;}
        public string dt_hpv___39 {get;set;}
        /// <summary>
        /// Fifth group, same 42 numbered slots and the same out-of-order ___39.
        /// </summary>
        public string ex_hpv___1 {get;set;}
        public string ex_hpv___2 {get;set;}
        public string ex_hpv___3 {get;set;}
        public string ex_hpv___4 {get;set;}
        public string ex_hpv___5 {get;set;}
        public string ex_hpv___6 {get;set;}
        public string ex_hpv___7 {get;set;}
        public string ex_hpv___8 {get;set;}
        public string ex_hpv___9 {get;set;}
        public string ex_hpv___10 {get;set;}
        public string ex_hpv___11 {get;set;}
        public string ex_hpv___12 {get;set;}
        public string ex_hpv___13 {get;set;}
        public string ex_hpv___14 {get;set;}
        public string ex_hpv___15 {get;set;}
        public string ex_hpv___16 {get;set;}
        public string ex_hpv___17 {get;set;}
        public string ex_hpv___18 {get;set;}
        public string ex_hpv___19 {get;set;}
        public string ex_hpv___20 {get;set;}
        public string ex_hpv___21 {get;set;}
        public string ex_hpv___22 {get;set;}
        public string ex_hpv___23 {get;set;}
        public string ex_hpv___24 {get;set;}
        public string ex_hpv___25 {get;set;}
        public string ex_hpv___26 {get;set;}
        public string ex_hpv___27 {get;set;}
        public string ex_hpv___28 {get;set;}
        public string ex_hpv___29 {get;set;}
        public string ex_hpv___30 {get;set;}
        public string ex_hpv___31 {get;set;}
        public string ex_hpv___32 {get;set;}
        public string ex_hpv___33 {get;set;}
        public string ex_hpv___34 {get;set;}
        public string ex_hpv___35 {get;set;}
        public string ex_hpv___36 {get;set;}
        public string ex_hpv___37 {get;set;}
        public string ex_hpv___38 {get;set;}
        public string ex_hpv___40 {get;set;}
        public string ex_hpv___41 {get;set;}
        public string ex_hpv___42 {get;set;}
        public string ex_hpv___39 {get;set;}
        /// <summary>
        /// Last of the six hpv groups, giving 252 properties in total across the groups; this one
        /// follows the same numbering and ordering.
        /// </summary>
        public string or_hpv___1 {get;set;}
        public string or_hpv___2 {get;set;}
        public string or_hpv___3 {get;set;}
        public string or_hpv___4 {get;set;}
        public string or_hpv___5 {get;set;}
        public string or_hpv___6 {get;set;}
        public string or_hpv___7 {get;set;}
        public string or_hpv___8 {get;set;}
        public string or_hpv___9 {get;set;}
        public string or_hpv___10 {get;set;}
        public string or_hpv___11 {get;set;}
        public string or_hpv___12 {get;set;}
        public string or_hpv___13 {get;set;}
        public string or_hpv___14 {get;set;}
        public string or_hpv___15 {get;set;}
        public string or_hpv___16 {get;set;}
        public string or_hpv___17 {get;set;}
        public string or_hpv___18 {get;set;}
        public string or_hpv___19 {get;set;}
        public string or_hpv___20 {get;set;}
        public string or_hpv___21 {get;set;}
        public string or_hpv___22 {get;set;}
        public string or_hpv___23 {get;set;}
        public string or_hpv___24 {get;set;}
        public string or_hpv___25 {get;set;}
        public string or_hpv___26 {get;set;}
        public string or_hpv___27 {get;set;}
        public string or_hpv___28 {get;set;}
        public string or_hpv___29 {get;set;}
        public string or_hpv___30 {get;set;}
        public string or_hpv___31 {get;set;}
        public string or_hpv___32 {get;set;}
        public string or_hpv___33 {get;set;}
        public string or_hpv___34 {get;set;}
        public string or_hpv___35 {get;set;}
        public string or_hpv___36 {get;set;}
        public string or_hpv___37 {get;set;}
        public string or_hpv___38 {get;set;}
        public string or_hpv___40 {get;set;}
        public string or_hpv___41 {get;set;}
        public string or_hpv___42 {get;set;}
        public string or_hpv___39 {get;set;}
        /// <summary>
        /// Stored as text, so nothing here checks that it is a number or that it matches how many
        /// of the six biopsy triples below are filled.
        /// </summary>
        public string biopsynum {get;set;}
        /// <summary>
        /// The start of six triples, one for each index 1 to 6, each made of ista_histN,
        /// ista_histNp and lab_bN. The index lives only in the property name, so code that handles
        /// them in a loop has to build the names or list all eighteen properties.
        /// </summary>
        public string ista_hist1 {get;set;}
        public string ista_hist1p {get;set;}
        public string lab_b1 {get;set;}
        public string ista_hist2 {get;set;}
        public string ista_hist2p {get;set;}
        public string lab_b2 {get;set;}
        public string ista_hist3 {get;set;}
        public string ista_hist3p {get;set;}
        public string lab_b3 {get;set;}
        public string ista_hist4 {get;set;}
        public string ista_hist4p {get;set;}
        public string lab_b4 {get;set;}
        public string ista_hist5 {get;set;}
        public string ista_hist5p {get;set;}
        public string lab_b5 {get;set;}
        public string ista_hist6 {get;set;}
        public string ista_hist6p {get;set;}
        public string lab_b6 {get;set;}
        /// <summary>
        /// A single value outside the numbered triples, not tied to any index from 1 to 6.
        /// </summary>
        public string ista_histad {get;set;}
        /// <summary>
        /// Fifteen independent text slots numbered 1 to 15, declared in order here. Each may be
        /// null, and their length is bounded only by the mapped column, since no [MaxLength] or
        /// [StringLength] attribute is present.
        /// </summary>
        public string exam_image1 {get;set;}
        public string exam_image2 {get;set;}
        public string exam_image3 {get;set;}
        public string exam_image4 {get;set;}
        public string exam_image5 {get;set;}
        public string exam_image6 {get;set;}
        public string exam_image7 {get;set;}
        public string exam_image8 {get;set;}
        public string exam_image9 {get;set;}
        public string exam_image10 {get;set;}
        public string exam_image11 {get;set;}
        public string exam_image12 {get;set;}
        public string exam_image13 {get;set;}
        public string exam_image14 {get;set;}
        public string exam_image15 {get;set;}
        /// <summary>
        /// Free text with no length attribute, so the limit comes from the mapped column alone.
        /// </summary>
        public string notation {get;set;}
        /// <summary>
        /// Last mapped column, held as a string rather than a bool or int, so any status code it
        /// carries is compared as text by whatever reads it.
        /// </summary>
        public string lab_result_complete {get;set;}
    }
}
