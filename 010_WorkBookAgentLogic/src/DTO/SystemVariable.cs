/*
 * Two OrmLite shapes over system variables. SystemVariable reads name and value pairs from
 * SysVariabler, keyed by VariableNavn. SystemVariablesDefinitionVisualization carries a variable's
 * definition together with a current value.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Agent.Logic.DTO
{
    [Alias("SysVariabler")]
    public class SystemVariable
    {
        [PrimaryKey, Alias("VariableNavn")]
        public string Name { get; set; }

        [Alias("Vaerdi")]
        public string Value { get; set; }

        public string HelpUrl { get; set; }
    }
    
    public class SystemVariablesDefinitionVisualization
    {
        [PrimaryKey, AutoIncrement, Alias("VarId")]
        public int Id { get; set; }
        [PrimaryKey, Alias("VariableNavn")]
        public string Name { get; set; }
        public string ShortName { get; set; }
        [Alias("Beskrivelse")]
        public string Description { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// This property and Value below both map to the Vaerdi column; BelongTo on Value is what
        /// tells OrmLite which table each one is read from.
        /// </summary>
        [Alias("Vaerdi")]
        public string DefaultValue { get; set; }
        [Alias("Felttype")]
        public int? DataType { get; set; }
        public bool ListTableValue { get; set; }
        public string ListValue { get; set; }
        public int Priority { get; set; }
        public bool Sox { get; set; }
        public DateTime? CreateDate { get; set; }
        public int? BuildNo { get; set; }
        public int? EnumHdrId { get; set; }
        public string HelpUrl { get; set; }

        /// <summary>
        /// In a joined OrmLite select, BelongTo fills this from SystemVariable's Vaerdi, while
        /// DefaultValue keeps Vaerdi from this type's own table.
        /// </summary>
        [Alias("Vaerdi"), BelongTo(typeof(SystemVariable))]
        public string Value { get; set; }
    }
}
