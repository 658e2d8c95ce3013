/*
 * Maps the tables behind general file exports: an export header, its numbered detail lines, and
 * the stored-procedure registry used by agent setup. Alias attributes bind the C# names to
 * differently named tables and columns, and the visualization subclass adds the header's detail
 * lines for API responses.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace WorkBook.Agent.Logic
{

    /// <summary>
    /// The alias holds the actual table name, which OrmLite uses in generated SQL instead of the
    /// class name.
    /// </summary>
    [Alias("GenerelFileExport")]
    public class GeneralFileExport
    {
        [Alias("ID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string ExportName { get; set; }        
        public string Filename { get; set; }
    }

    public class GeneralFileExportVisualization : GeneralFileExport
    {
        public List<GeneralFileExportDetail> Details { get; set; }
    }

    [Alias("GenerelFileExportDetails")]
    public class GeneralFileExportDetail
    {
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Links a detail line to its export header's Id; having no alias, the property name must
        /// equal the column name exactly.
        /// </summary>
        public int? GenerelFileExportId { get; set; }
        [Alias("LineNo")]
        public int? LineNumber { get; set; }
        public string Line { get; set; }
        public bool? CrLf { get; set; }
    }

    [Alias("AgentSetupSP")]
    public class AgentSetupStoredProcedure
    {
        [Alias("id")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [Alias("procType")]
        public int ProcedureType { get; set; }
        [Alias("SPname")]
        public string Name { get; set; }
    }
}
