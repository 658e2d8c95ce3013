/*
 * GET /general/file/export/visualizations returns a GeneralFileExportVisualization list for the
 * export ids in ExportIds. ExportIds is a required array sent in the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/export/visualizations", "GET", Summary = "Get a list of file export visualizations based on a list of export id")]
    public class GeneralFileExportVisualizationsRequest : IReturn<List<GeneralFileExportVisualization>>
    {
        [ApiMember(Name = "ExportIds", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> ExportIds { get; set; }
    }
}
