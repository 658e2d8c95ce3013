/*
 * Returns one GeneralFileExportVisualization for a single file export, with Id as that export's
 * id. GeneralFileExportVisualizationsRequest fetches several of them in one call.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/export/visualization", "GET", Summary = "Get a file export visualization based on export id")]
    public class GeneralFileExportVisualizationRequest : IReturn<GeneralFileExportVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
