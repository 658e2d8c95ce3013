/*
 * Builds HTTP clients that point at the report server's "report/api/" endpoint and carry the
 * caller's session to it. Both public methods first resolve the base URL from the ReportServerUrl
 * system variable, which the injected configuration getter reads. They then build a cookie
 * container holding the ss-id, ss-pid and ss-opt cookies, rebound to the report server host.
 * GetHttpClient also forwards a bearer token from the incoming Authorization header, which
 * GetJsonHttpClient does not do.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Integration.Module.Services.ReportServerApiClient
{
    public class ReportServerApiClientService : IReportServerApiClientService
    {
        private const string Bearer = "Bearer";
        private readonly IConfigurationFromDbGetter _configurationFromDb;
        private readonly IMessageProvider _messageProvider;

        public ReportServerApiClientService(IConfigurationFromDbGetter configurationFromDb, IMessageProvider messageProvider)
        {
            _configurationFromDb = configurationFromDb ?? throw new ArgumentNullException(nameof(configurationFromDb));
            _messageProvider = messageProvider ?? throw new ArgumentNullException(nameof(messageProvider));
        }

        public async Task<HttpClient> GetHttpClient(IRequest request, HttpMessageHandler httpMessageHandler = null)
        {
            // The default handler has its own cookie handling turned off, so cookies reach the
            // server only through the explicit Cookie header set below.
            httpMessageHandler ??= new SocketsHttpHandler { UseCookies = false };

            var reportServerUrl = GetReportServerUrl();

            var cookies = await PrepareCookieContainer(reportServerUrl, request);
            var httpClient = new HttpClient(httpMessageHandler) { BaseAddress = reportServerUrl };
            // GetCookieHeader returns only cookies that match this URL. Their Domain was set to
            // the report server host, so ss-id and any ss-pid or ss-opt are included, for example
            // "ss-id=a; ss-pid=b".
            httpClient.DefaultRequestHeaders.Add(HttpRequestHeader.Cookie.ToString(), cookies.GetCookieHeader(reportServerUrl));

            var bearerToken = GetBearerTokenFromRequest(request);
            if (!string.IsNullOrEmpty(bearerToken))
            {
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(Bearer, bearerToken);
            }

            return httpClient;
        }

        /// <summary>
        /// Returns the header value with the scheme prefix removed, matched case-insensitively, so
        /// "bearer abc123" gives "abc123". It returns null when the header is missing or uses
        /// another scheme, and the caller then sets no Authorization header.
        /// </summary>
        private string GetBearerTokenFromRequest(IRequest request)
        {
            var authHeader = request.Headers["Authorization"];
            if (!string.IsNullOrEmpty(authHeader) && authHeader.StartsWith(Bearer, StringComparison.OrdinalIgnoreCase))
            {
                return authHeader.Substring(Bearer.Length).Trim();
            }
            return null;
        }

        /// <summary>
        /// Uses the same URL and cookie preparation as GetHttpClient, but the cookies go on the
        /// client's CookieContainer and no bearer token is copied.
        /// </summary>
        public async Task<JsonHttpClient> GetJsonHttpClient(IRequest request)
        {
            var reportServerUrl = GetReportServerUrl();

            var jsonHttpClient = new JsonHttpClient(reportServerUrl.AbsoluteUri)
            {
                CookieContainer = await PrepareCookieContainer(reportServerUrl, request),
            };

            return jsonHttpClient;
        }

        private Uri GetReportServerUrl()
        {
            var reportServerUrl = GetUrl();

            if (reportServerUrl.IsNullOrEmpty())
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.SystemVariableNotFound)
                    .Replace("¤SystemVariableID¤", ((int)SystemVariableEnum.ReportServerUrl).SerializeToString())
                    .Replace("¤SystemVariableName¤", SystemVariableEnum.ReportServerUrl.ToString()), MessageEnum.SystemVariableNotFound);
            }

            if (!(reportServerUrl.EndsWith("/")))
            {
                reportServerUrl += "/";
            }

            reportServerUrl += "report/api/";

            var reportServerUri = new Uri(reportServerUrl, UriKind.Absolute);
            return reportServerUri;
        }

        private string GetUrl()
        {
            return _configurationFromDb.GetSystemVariable<string>(SystemVariableEnum.ReportServerUrl);
        }

        /// <summary>
        /// The ss-id cookie is required. When the request lacks it, a new one is built from the
        /// session id that GetSessionAsync returns. The ss-pid and ss-opt cookies are copied only
        /// if they are present.
        /// </summary>
        private static async Task<CookieContainer> PrepareCookieContainer(Uri reportServerUrl, IRequest request)
        {
            var cookieDomain = reportServerUrl.Host;
            Cookie ssId = null;

            if (request.Cookies.ContainsKey("ss-id"))
            {
                ssId = request.Cookies["ss-id"];
            }
            else
            {
                var session = await request.GetSessionAsync();
                ssId = new Cookie("ss-id", session.Id)
                {
                    Path = "/",
                    HttpOnly = true
                };
            }

            if (ssId == null)
            {
                throw new WorkBookServerException("There is no session in the request cookies");
            }

            // CookieContainer.Add rejects a cookie with an empty Domain. Setting the Domain to the
            // report server host is also what lets GetCookieHeader match these cookies to that
            // URL.
            ssId.Domain = cookieDomain;

            var cookies = new CookieContainer();
            cookies.Add(ssId);

            if (request.Cookies.ContainsKey("ss-pid"))
            {
                var ssPid = request.Cookies["ss-pid"];
                ssPid.Domain = cookieDomain;
                cookies.Add(ssPid);
            }

            if (request.Cookies.ContainsKey("ss-opt"))
            {
                var ssOpt = request.Cookies["ss-opt"];
                ssOpt.Domain = cookieDomain;
                cookies.Add(ssOpt);
            }

            return cookies;
        }
    }
}
