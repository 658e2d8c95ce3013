using System.Threading;
using Microsoft.AspNetCore.Http;

namespace WorkBook.FollowUp.Module.Services
{
    /// <summary>
    /// The cancellation token of a request (FollowUpService.2.cs passes it to its queries): the token ASP.NET Core
    /// cancels when the client aborts the request; none for a request that did not come over HTTP.
    /// </summary>
    internal static class HttpRequestExtensions
    {
        public static CancellationToken GetCancellationToken(this HttpRequest request) =>
            request?.HttpContext.RequestAborted ?? CancellationToken.None;
    }
}
