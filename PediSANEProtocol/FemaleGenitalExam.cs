using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SecondOpinion;

namespace PediSANEProtocol
{
    /// <summary>
    /// This class assigns the entity a name in the database and defines the object
    /// </summary>
    [Serializable]
    [TableAttribute("femalegenitalexam")]
    public class FemaleGenitalExam
    {
        #region Forge Generated Properties
        #region property declerations
        /// <summary>
        /// Backing fields for the femalegenitalexam table columns; each one pairs with the public
        /// property of the same name.
        /// </summary>
        private Int32 _FemaleGenitalExamID;

        /// <summary>
        /// Links the exam to its document. Nothing in this class enforces one exam per document.
        /// </summary>
        private Int32 _DocumentID;

        /// <summary>
        /// Most findings pair a value field with a matching Desc field for free text; FemGenOth has
        /// no pair.
        /// </summary>
        private String _LabMaj;

        private String _LabMajDesc;

        private String _LabMin;

        private String _LabMinDesc;

        private String _CHood;

        private String _CHoodDesc;

        private String _FemCir;

        private String _FemCirDesc;

        private String _Vestibule;

        private String _VestDesc;

        private String _Urethra;

        private String _UrethDesc;

        private String _FossaNav;

        private String _FossaDesc;

        private String _PCFour;

        private String _PCFourDesc;

        private String _Vagina;

        private String _VagDesc;

        private String _Hymen;

        private String _HymenDesc;

        private String _HymenShape;

        private String _HymenShapeDesc;

        private String _VagDisch;

        private String _VagDDesc;

        private String _Cervix;

        private String _CervixDesc;

        private String _FemGenOth;

        #endregion


        #region Properties
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        [Key]
        public Int32 FemaleGenitalExamID
        {
            // Marked as the primary key through the Key attribute on this property.
            get { return _FemaleGenitalExamID; }
            set { _FemaleGenitalExamID = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public Int32 DocumentID
        {
            // A plain foreign key value with no navigation property, so it must be set by hand
            // when a record is created.
            get { return _DocumentID; }
            set { _DocumentID = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String LabMaj
        {
            // All string columns accept null; a record that was never filled in returns null, not
            // an empty string.
            get { return _LabMaj; }
            set { _LabMaj = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String LabMajDesc
        {
            get { return _LabMajDesc; }
            set { _LabMajDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String LabMin
        {
            get { return _LabMin; }
            set { _LabMin = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String LabMinDesc
        {
            get { return _LabMinDesc; }
            set { _LabMinDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String CHood
        {
            get { return _CHood; }
            set { _CHood = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String CHoodDesc
        {
            get { return _CHoodDesc; }
            set { _CHoodDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String FemCir
        {
            get { return _FemCir; }
            set { _FemCir = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String FemCirDesc
        {
            get { return _FemCirDesc; }
            set { _FemCirDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String Vestibule
        {
            get { return _Vestibule; }
            set { _Vestibule = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String VestDesc
        {
            get { return _VestDesc; }
            set { _VestDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String Urethra
        {
            get { return _Urethra; }
            set { _Urethra = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String UrethDesc
        {
            get { return _UrethDesc; }
            set { _UrethDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String FossaNav
        {
            get { return _FossaNav; }
            set { _FossaNav = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String FossaDesc
        {
            get { return _FossaDesc; }
            set { _FossaDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String PCFour
        {
            get { return _PCFour; }
            set { _PCFour = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String PCFourDesc
        {
            get { return _PCFourDesc; }
            set { _PCFourDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String Vagina
        {
            get { return _Vagina; }
            set { _Vagina = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String VagDesc
        {
            get { return _VagDesc; }
            set { _VagDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String Hymen
        {
            get { return _Hymen; }
            set { _Hymen = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String HymenDesc
        {
            get { return _HymenDesc; }
            set { _HymenDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String HymenShape
        {
            // HymenShape is stored separately from Hymen, so each can be set without the other.
            get { return _HymenShape; }
            set { _HymenShape = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String HymenShapeDesc
        {
            get { return _HymenShapeDesc; }
            set { _HymenShapeDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String VagDisch
        {
            get { return _VagDisch; }
            set { _VagDisch = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String VagDDesc
        {
            get { return _VagDDesc; }
            set { _VagDDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String Cervix
        {
            get { return _Cervix; }
            set { _Cervix = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String CervixDesc
        {
            get { return _CervixDesc; }
            set { _CervixDesc = value; }
        }
        /// <summary>
        /// Sets up variables based on value and column type
        /// </summary>
        public String FemGenOth
        {
            // FemGenOth is the last column and has no separate description field.
            get { return _FemGenOth; }
            set { _FemGenOth = value; }
        }
        #endregion
        #endregion
    }
}
