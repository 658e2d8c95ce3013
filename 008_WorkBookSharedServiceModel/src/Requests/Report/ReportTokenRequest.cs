/*
 * PUT requests that create a report token string for printing and downloading. The second variant
 * has no user id attached, so it must carry the report parameter values itself.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/Report/{Id}/Token", Verbs = "PUT", Summary = "Creates a new report token, used for printing and downloading the report")]
    public class ReportTokenRequest :
        IReturn<string>
    {
        /// <summary>
        /// Report id bound from the path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The class is its own body: as a Dictionary&lt;string, string&gt;, its entries are the report
    /// parameter values sent as JSON.
    /// </summary>
    [Route("/Report/{Id}/Token/NoUserId", Verbs = "PUT", Summary = "Creates a new report token, used for printing and downloading the report but without userId, remember to send report parameters in request")]
    public class ReportTokenWithoutUserIdRequest :
        Dictionary<string, string>, IReturn<string> //send report parameters in json body
    {
        /// <summary>
        /// Report id from the path; it sits beside the dictionary entries and is not one of them.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report Id")]
        public int Id { get; set; }
    }
}
