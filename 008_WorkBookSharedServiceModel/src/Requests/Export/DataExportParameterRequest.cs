/*
 * GET /general/dataexport/parameter/{Id} returns one DataExportParameter. The route's {Id} segment
 * binds to Id, which the summary describes as an export id.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [Route("/general/dataexport/parameter/{Id}", "GET", Summary = "Get a single data export parameter based on export id")]
    public class DataExportParameterRequest : IReturn<DataExportParameter>
    {
        [ApiMember(ParameterType = "path", IsRequired = true, Description = "Id of the data export parameter to get")]
        public int Id { get; set; }
    }
}
