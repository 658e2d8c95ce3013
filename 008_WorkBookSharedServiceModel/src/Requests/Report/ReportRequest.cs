/*
 * Two GET requests that share ReportVirtualizedVisualization: /Reports lists the reports available
 * to the current user, and /Report/{Id} returns a single report.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Has no members, so the request carries no filters.
    /// </summary>
    [Route("/Reports", Verbs = "GET", Summary = "Gets all reports available in the system for the current user")]
    public class ReportsRequest : IReturn<List<ReportVirtualizedVisualization>>
    {
    }

    [Route("/Report/{Id}", Verbs = "GET", Summary = "Gets a single report by id")]
    public class ReportRequest : IReturn<ReportVirtualizedVisualization>
    {
        /// <summary>
        /// Report id bound from the path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report Id")]
        public int Id { get; set; }
    }
}
