/*
 * Reads or deletes one file export detail. The same DTO is routed for GET and DELETE on
 * /general/file/export/detail/{Id}, so the handler must tell the two apart by HTTP verb. Id comes
 * from the path, and the typed response is GeneralFileExportDetail.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/export/detail/{Id}", "GET", Summary = "Get a file export detail based on export id")]
    [Route("/general/file/export/detail/{Id}", "DELETE", Summary = "Delete a file export detail based on export id")]
    public class GeneralFileExportDetailRequest : IReturn<GeneralFileExportDetail>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
