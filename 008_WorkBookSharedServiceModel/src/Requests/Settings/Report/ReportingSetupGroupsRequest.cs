/*
 * Declares the request that lists report setup groups, optionally for one setup.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// No Route attribute, so it relies on the predefined routes.
    /// </summary>
    public class ReportingSetupGroupsRequest : IReturn<List<ReportSetupGroup>>
    {
        /// <summary>
        /// Nullable, so it can be omitted.
        /// </summary>
        public int? ReportingSetupId { get; set; }
    }
}
