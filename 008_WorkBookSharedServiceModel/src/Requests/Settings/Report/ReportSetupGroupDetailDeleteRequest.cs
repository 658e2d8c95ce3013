/*
 * Declares the DELETE request that removes one detail of a report setup group, answered with a
 * GenericBoolResponse.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// The group DELETE path plus /detail.
    /// </summary>
    [Route("/settings/report/setup/group/detail", "DELETE", Summary = "Delete Report setup group detail")]
    public class ReportSetupGroupDetailDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// No ApiMember; 0 when left out.
        /// </summary>
        public int Id { get; set; }
    }
}
