using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Shares its path and verb with the list request; only the Id query value sets this single
    /// lookup apart.
    /// </summary>
    [Route("/settings/report/visualization/filenamelayout", "GET", Summary = "Get single report file name layout by Id")]
    public class ReportFileNameLayoutVisualizationRequestSingle : IReturn<ReportFileNameDataVisualization>
    {
        [ApiMember(Name = "Id", Description = "Id of the file name layout to get", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
