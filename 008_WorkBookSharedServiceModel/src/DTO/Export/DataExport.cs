/*
 * Describes one export definition stored in the DataExp table, with ServiceStack aliases mapping
 * Id to the ExpId primary key and ExportName to ExpName; the remaining properties map to columns
 * of the same name.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Export
{
    [Alias("DataExp")]
    public class DataExport
    {
        [Alias("ExpId")]
        [PrimaryKey]
        public int Id { get; set; }
        [Alias("ExpName")]
        public string ExportName { get; set; }

        public string ProcedureName { get; set; }
        public bool IsStandard { get; set; }
        public string FilePath { get; set; }

        public string ProcedureCode { get; set; }

        public bool IsActive { get; set; }

        public bool OutputRaw { get; set; }

        public string OutputRawEncoding { get; set; }

        public bool CanUseSecondaryDatabase { get; set; }
    }
}
