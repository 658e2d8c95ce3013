/*
 * GET /general/file/export/procedure/{Id} returns the AgentSetupStoredProcedure whose id fills the
 * route segment. It only reads the procedure; GeneralFileExportRunProcedureRequest is the one that
 * executes it.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/export/procedure/{Id}", "GET", Summary = "Get a file export stored procedure based on procedure id")]
    public class GeneralFileExportProcedureRequest : IReturn<AgentSetupStoredProcedure>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
