/*
 * Describes the GET call that fetches one data export. ServiceStack fills Id from the {Id} path
 * segment, and typed clients receive a DataExport.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export {
    [Route("/general/dataexport/{Id}", "GET", Summary = "Get a single data export based on export id")]
    public class DataExportRequest : IReturn<DataExport>
    {
        [ApiMember(ParameterType = "path", IsRequired = true, Description = "Id of the data export to get")]
        public int Id { get; set; }
    }
}
