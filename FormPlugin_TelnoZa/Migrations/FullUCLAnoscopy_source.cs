namespace FormPlugin_TelnoZa.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    using System.Resources;
    
    public sealed partial class FullUCLAnoscopy_source : IMigrationMetadata {
        
        /// <summary>
        /// The ResourceManager locates its embedded resources by the full name and assembly of
        /// FullUCLAnoscopy, not of this class. Renaming, moving or changing the namespace of that
        /// type makes lookups such as "Target" fail at run time.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(FullUCLAnoscopy));
        
        public FullUCLAnoscopy_source()
        {
        }
        
        /// <summary>
        /// Every helper from here down returns the same definition: a string column with unicode
        /// set to false and no maxLength. The provider therefore picks its default non-Unicode
        /// string type, with no length limit set in this code. Once a migration using these columns
        /// has run, editing a helper does not alter existing databases. A type or length change
        /// needs a new migration.
        /// </summary>
        private static ColumnModel AnoscopyColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// Act and Comments helpers come in pairs, one pair per question from Q01 to Q28. Each call
        /// asks the ColumnBuilder for a fresh ColumnModel, so changing the settings in one helper
        /// affects only that column. Keep the pairing and the numbering in step, since the helper
        /// names are the only link between a question and its two columns.
        /// </summary>
        private static ColumnModel Q01ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// A comments column shares its Act column's definition only by being written the same way,
        /// not through any shared value. Giving comments a length limit means editing each Comments
        /// helper on its own.
        /// </summary>
        private static ColumnModel Q01CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q02ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q02CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q03ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q03CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q04ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q04CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q05ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q05CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q06ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q06CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q07ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q07CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q08ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q08CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q09ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q09CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q10ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q10CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q11ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q11CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q12ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q12CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q13ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q13CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q14ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q14CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q15ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q15CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q16ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q16CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q17ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q17CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q18ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q18CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q19ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q19CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q20ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q20CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q21ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q21CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q22ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q22CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q23ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q23CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q24ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q24CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q25ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q25CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q26ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q26CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q27ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q27CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        /// <summary>
        /// Q28 ends the numbered pairs. A column for another question needs its own helper pair,
        /// not a reuse of this one, so that each column can later be changed separately.
        /// </summary>
        private static ColumnModel Q28ActColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
        
        private static ColumnModel Q28CommentsColumn(ColumnBuilder c) {
            return c.String(unicode: false);
        }
    }
}
