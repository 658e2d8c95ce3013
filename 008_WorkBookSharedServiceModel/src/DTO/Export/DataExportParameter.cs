/*
 * Describes one parameter of an export, stored in the DataExpparm table, and implements
 * IDataExportParameter so it can be handled alongside DataExportParameterVisualization; ExportId,
 * ParameterId and the auto-incremented Id (column RecId) all carry PrimaryKey.
 */
using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Shared.ServiceModel.DTO.Export
{
    [Alias("DataExpparm")]
    public class DataExportParameter : IDataExportParameter
    {
        [Alias("ExpId")]
        [PrimaryKey]
        public int ExportId { get; set; }

        [Alias("ParmId")]
        [PrimaryKey]
        public int ParameterId { get; set; }

        [Alias("ParmName")]
        public string ParameterName { get; set; }

        [Alias("CtlName")]
        public string ControlName { get; set; }

        public string ControlType { get; set; }

        /// <summary>
        /// IgnoreDataMember leaves this out of data-contract serialization, but without Ignore it
        /// is still mapped as a column.
        /// </summary>
        [IgnoreDataMember]
        public string ListRowsource { get; set; }

        [Alias("ParmVal")]
        public string ParameterValue { get; set; }


        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
    }
}
