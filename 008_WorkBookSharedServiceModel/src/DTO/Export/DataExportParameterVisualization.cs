/*
 * Carries the same parameter fields as DataExportParameter through the shared IDataExportParameter
 * interface, but without table-mapping attributes, and adds a list of
 * DataboardParameterOptionVisualization entries for the parameter's options.
 */
using System.Collections.Generic;

using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.DTO.Export
{
    public class DataExportParameterVisualization : IDataExportParameter
    {
        public int Id { get; set; }
        public int ExportId { get; set; }
        public int ParameterId { get; set; }
        public string ParameterName { get; set; }
        public string ControlName { get; set; }
        public string ControlType { get; set; }
        public string ParameterValue { get; set; }
        public List<DataboardParameterOptionVisualization> ParameterOptions { get; set; }
    }
}
