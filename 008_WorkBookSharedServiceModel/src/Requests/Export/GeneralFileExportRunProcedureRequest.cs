/*
 * GET /general/file/export/run/procedure/{Id} runs the stored procedure whose id fills the route
 * and returns a list of ints. CompanyId is an optional, nullable query value passed along with the
 * run. When it is null it is left unset.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/export/run/procedure/{Id}", "GET", Summary = "Runs a file export stored procedure based on procedure id")]
    public class GeneralFileExportRunProcedureRequest : IReturn<List<int>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
