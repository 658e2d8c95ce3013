/*
 * Declares the PATCH request that updates a report setup group detail from a field-name-to-value
 * map and returns the detail.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Shares the path of the detail DELETE request.
    /// </summary>
    [Route("/settings/report/setup/group/detail", "PATCH", Summary = "Updates Report setup group detail")]
    public class ReportSetupGroupDetailPatchRequest : IReturn<ReportSetupGroupDetail>
    {
        /// <summary>
        /// Values are strings.
        /// </summary>
        public Dictionary<string,string> Patch { get; set; }
    }
}
