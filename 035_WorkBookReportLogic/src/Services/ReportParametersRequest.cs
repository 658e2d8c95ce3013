using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Logic.Services
{
    /// <summary>
    /// Which saved parameters a report reads (TemplateReportService.GetInputParameters): those of the running report's
    /// request, or those of a sub report when SubReportId names its parameter data. (Declared by no file of the first
    /// commit; written from 045's report data services 549, 563 and 569.)
    /// </summary>
    public class ReportParametersRequest : IReportRequest
    {
        public int ReportParameterDataId { get; set; }

        public int? SubReportId { get; set; }
    }
}
