/*
 * Request for the POST route /Report/Detail/Data, which returns detail-level report data as a
 * string. The ReportParameterDataId selects the saved parameter set, and DisableTokenCheck marks
 * the request to skip the token check.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// This service will return different data, based on the report which has requested it
    /// </summary>
    [ApiAttribute("Get report data on detail level")]
    [Route("/Report/Detail/Data", "POST")]
    [Attributes.ReportRequest]
    [DisableTokenCheck]
    public class ReportDetailDataRequest : IReturn<string>
    {
        [ApiMember(Name = "ReportParameterDataId", Description = "ParameterId for the report")]
        public int ReportParameterDataId { get; set; }

        /// <summary>
        /// Sent as a free string alongside the parameter data id.
        /// </summary>
        [ApiMember(Name = "RequestName", Description = "RequestName")]
        public string RequestName { get; set; }

        /// <summary>
        /// Nullable, so a request without a parent leaves it null.
        /// </summary>
        [ApiMember(Name = "ParentReportParameterDataId", Description = "ParentReportParameterDataId")]
        public int? ParentReportParameterDataId { get; set; }
    }
}
