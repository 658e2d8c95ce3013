/*
 * GET /general/file/export/details returns a list of GeneralFileExportDetail. ExportId is an
 * optional, nullable query value. As the route summary states, the list is filtered to that export
 * when ExportId is given, and no export filter applies when it is left out.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ServiceStack;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/export/details", "GET", Summary = "Gets a list of file export details, filters on export id if provided")]
    public class GeneralFileExportDetailsRequest : IReturn<List<GeneralFileExportDetail>>
    {
        [ApiMember(Name = "ExportId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ExportId { get; set; }
    }
}
