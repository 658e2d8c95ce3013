/*
 * Maps two tables whose names differ from the classes: GenerelFileExportDetails rows hold export
 * text line by line, and AgentSetupSP rows name stored procedures by a numeric type.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Export
{
    [Alias("GenerelFileExportDetails")]
    public class GeneralFileExportDetail
    {
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int? GenerelFileExportId { get; set; }

        public string Line { get; set; }

        public bool? CrLf { get; set; }

        /// <summary>
        /// Property LineNumber reads column LineNo; nullable like the other detail fields.
        /// </summary>
        [Alias("LineNo")]
        public int? LineNumber { get; set; }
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
