/*
 * Declares the PATCH request that updates a report setup group from a field-name-to-value map.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Shares the path of the group DELETE.
    /// </summary>
    [Route("/settings/report/setup/group", "PATCH", Summary = "Updates Report setup group")]
    public class ReportSetupGroupPatchRequest : IReturn<ReportSetupGroup>
    {
        /// <summary>
        /// Values are strings.
        /// </summary>
        public Dictionary<string,string> Patch { get; set; }
    }
}
