/*
 * Reads or deletes one file export through GET and DELETE on /general/file/export/{Id}. Both verbs
 * share one DTO, so the handler tells the operations apart by verb. The typed response is
 * GeneralFileExport even for DELETE.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/export/{Id}", "GET", Summary = "Get a file export based on export id")]
    [Route("/general/file/export/{Id}", "DELETE", Summary = "Delete a file export based on export id")]
    public class GeneralFileExportRequest : IReturn<GeneralFileExport>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
