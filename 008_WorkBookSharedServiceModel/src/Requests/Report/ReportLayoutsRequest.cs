/*
 * GET request for the layouts of one report or of several, returned as a list of ReportLayout and
 * optionally narrowed to one company.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/Report/{ReportId}/Layouts", Verbs = "GET", Summary = "Gets all layouts for a single report")]
    public class ReportLayoutsRequest :
        IReturn<List<ReportLayout>>
    {
        /// <summary>
        /// Nullable because a single report can come from the path, while ReportIds can name many.
        /// </summary>
        [ApiMember(Name = "ReportId", Description = "Report to get layouts from")]
        public int? ReportId { get; set; }

        /// <summary>
        /// A list form of the report filter, for asking about several reports in one call.
        /// </summary>
        [ApiMember(Name = "ReportIds", Description = "List of reports IDs to get layouts from")]
        public List<int> ReportIds { get; set; }

        /// <summary>
        /// Null means the layouts are not filtered by company.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter layouts by company", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
