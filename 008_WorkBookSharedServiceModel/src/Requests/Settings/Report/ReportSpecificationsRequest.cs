/*
 * Declares the GET request that lists the setup specifications for one report.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Lives under /financialpostings, like the data-line requests.
    /// </summary>
    [Route("/settings/report/financialpostings/specifications/", "GET", Summary = "Get all report setup specifcations for a report id")]
    public class ReportSpecificationsRequest : IReturn<List<ReportSetupSpecification>>
    {
        /// <summary>
        /// Query value; 0 if left out.
        /// </summary>
        [ApiMember(Name = "ReportId", Description = "Report Id to get specifications for", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReportId { get; set; }
    }
}
