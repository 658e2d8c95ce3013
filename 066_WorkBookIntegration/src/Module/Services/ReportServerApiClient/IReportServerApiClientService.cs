using System.Net.Http.Headers;
using ServiceStack;
using ServiceStack.Web;
// using WorkBook.Core.Module.Services.Utility; (namespace held by no part)
// using WorkBook.Shared.Constants.OwinHost; (namespace held by no part)
// using WorkBook.Shared.Constants.Permissions; (namespace held by no part)
// using WorkBook.Shared.Constants.ServiceStackServices; (namespace held by no part)

namespace WorkBook.Integration.Module.Services.ReportServerApiClient
{
    /// <summary>
    /// Supplies HTTP clients for the report server API, set up per incoming request so callers
    /// share one connection setup.
    /// </summary>
    public interface IReportServerApiClientService
    {
        /// <summary>
        /// A null handler is the default; pass one to control how requests are sent.
        /// </summary>
        Task<HttpClient> GetHttpClient(IRequest request, HttpMessageHandler httpMessageHandler = null);
        Task<JsonHttpClient> GetJsonHttpClient(IRequest request);
    }
}
