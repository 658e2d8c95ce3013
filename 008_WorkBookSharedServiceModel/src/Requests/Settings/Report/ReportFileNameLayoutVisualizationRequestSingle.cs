using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Carries the Id in its path, which sets this single lookup apart from the list request.
    /// </summary>
    [Route("/settings/report/visualization/filenamelayout/{Id}", "GET", Summary = "Get single report file name layout by Id")]
    public class ReportFileNameLayoutVisualizationRequestSingle : IReturn<ReportFileNameDataVisualization>
    {
        [ApiMember(Name = "Id", Description = "Id of the file name layout to get", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
