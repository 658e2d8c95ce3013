/*
 * Declares the DELETE request that removes a report setup group by id and answers with a
 * GenericBoolResponse.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Answers with a wrapper DTO rather than a plain bool.
    /// </summary>
    [Route("/settings/report/setup/group", "DELETE", Summary = "Delete Report setup group")]
    public class ReportSetupGroupDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Has no ApiMember, so it goes undocumented.
        /// </summary>
        public int Id { get; set; }
    }
}
