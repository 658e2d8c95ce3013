/*
 * Declares the request that lists report setup group details, optionally for one group.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Has no Route attribute, so ServiceStack reaches it only through its predefined routes.
    /// </summary>
    public class ReportSetupGroupDetailRequest : IReturn<List<ReportSetupGroupDetail>>
    {
        /// <summary>
        /// Nullable, so it can be left unset.
        /// </summary>
        public int? GroupId { get; set; }
    }
}
