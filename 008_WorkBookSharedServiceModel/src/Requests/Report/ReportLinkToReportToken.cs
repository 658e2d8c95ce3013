using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// The token is handled in plain text (The body of the post and the get method is handled as plain text).
    /// Format: The client MUST post the token to the API.
    /// 
    /// !TIP: To convert url encoded format to AngularJS:
    /// Example: "%7B%22ReportId%22%3A71%7D"
    /// Use: decodeURIComponent(string) -
    /// https://developer.mozilla.org/en-US/docs/Web/JavaScript/Reference/Global
    /// </summary>
    [ApiAttribute("Converts an ReportLink to an Report Token, if called as POST the token is returned in the body, if called as GET an redirect is returned")]
    [Route("/Report/Link/{ReportLinkId}", "GET, POST")]
    public class ReportLinkToReportToken : IReturn<HttpResult>
    {
        /// <summary>
        /// The link id is a Guid in the path; POST returns the token in the body, while GET returns
        /// a redirect.
        /// </summary>
        [ApiMember(Name = "ReportLinkId", IsRequired = true)]
        public Guid ReportLinkId { get; set; }
    }
}
