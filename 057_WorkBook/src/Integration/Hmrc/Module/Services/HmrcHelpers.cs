/*
 * Builds the request headers, URL paths and error handling used for calls to the HMRC VAT API, and
 * gathers the data needed to calculate a VAT return. FraudPreventionHeaders collects client, proxy
 * and server details from the incoming request and the user session. Both AddHeaders overloads
 * merge those details with the Accept type and the bearer token on the outgoing request.
 * HandleErrors turns an HMRC error body into one of three response shapes, and
 * HandleSupportedErrors acts on the OAuth2-style code that HandleErrors<T> passes back.
 * CalculateVatReturn runs the VAT path in order: GetVatReturnCodes checks the box mappings, then
 * GenerateHMRCVatReturn collects figures across the VAT group.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using ServiceStack.Web;
using System.Net.Sockets;
using System.Web;
using ServiceStack;
using WorkBook.Integration.Hmrc.Module.ServiceModel.Requests;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using ServiceStack.Auth;
using WorkBook.Shared.Web;
using WorkBook.Shared.ServiceModel.Requests.Integration.Hmrc;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.Integration.Hmrc.Module.Services;

internal static class HmrcHelpers
{
    /// <summary>
    /// The client must send every one of these headers on the incoming request, unless the query
    /// string has skipHeadersCheck=true. Their values are copied one-for-one into the outgoing
    /// fraud prevention set.
    /// </summary>
    private static readonly string[] RequiredHeaders =
    [
        "Gov-Client-Screens",
        "Gov-Client-Window-Size",
        "Gov-Client-Browser-Do-Not-Track",
        "Gov-Client-Timezone",
        "Gov-Client-Browser-Plugins",
        "Gov-Client-Device-Id",
        "Gov-Client-Local-IPs",
        "Gov-Client-Local-IPs-Timestamp",
    ];

    /// <summary>
    /// Has a single {0} slot for the VAT registration number, so a period key passed to
    /// AddVRNCodeToPath is not used with this template.
    /// </summary>
    public const string ObligationsUrl = "/organisations/vat/{0}/obligations";

    private const string AcceptHeader = "application/vnd.hmrc.1.0+json";
    private const string ContentType = "application/json";

    /// <summary>
    /// Parses the user-agent, ip address, and other HTTP header information.
    /// If you try to call from localhost (i.e. a server), then you must specify 
    /// </summary>
    /// <param name="req">The HTTP request information</param>
    /// <param name="useXForwardedFor">If using a proxy or gateway (i.e. from an API), then the server will only have the proxy IP address, not the real one. Setting to 'true' will set the real IP address to the one from the HTTP header 'X-Forwarded-For'</param>
    internal static WebHeaderCollection FraudPreventionHeaders(
        IRequest req,
        IAuthSession session,
        IEnvironmentSettings environmentSettings,
        IDbEnvironment dbEnvironment,
        bool useXForwardedFor)
    {
        // Every value is a string, and empty strings stand for "no value". Both AddHeaders
        // overloads drop empty values, so a header left empty here is never sent.
        WebHeaderCollection result = new()
        {
            ["Gov-Client-Connection-Method"] = "WEB_APP_VIA_SERVER",
            ["Gov-Vendor-License-IDs"] = string.Empty
        };

        IPAddress ipAddress = req.GetIPAddress(useXForwardedFor);
        var present = String.Empty;
        const String ProductName = "Evroren%20WorkBook";

        result["Gov-Vendor-Product-Name"] = ProductName;
        // UTC with millisecond precision and a literal Z, for example 2024-03-05T14:07:09.123Z.
        result["Gov-Client-Public-IP-Timestamp"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
        // Private, link-local and loopback client addresses give an empty value, so the header is
        // omitted rather than reporting an internal address.
        result["Gov-Client-Public-IP"] = ipAddress.IsOnIntranet() ? "" : ipAddress.ToString();
        result["Gov-Client-Browser-JS-User-Agent"] = req.UserAgent ?? String.Empty;

        // The port from the server variables is kept only as a fallback; a port parsed from
        // X-Forwarded-For takes priority further down.
        string reqPort = req.GetParam("REMOTE_PORT");
        if (!reqPort.IsNullOrEmpty())
        {
            present = reqPort;
        }

        IPAddress serverAddress = IPAddress.None;
        try
        {
            // Resolves the host the request was addressed to and takes the first DNS result as the
            // vendor server's address. A resolution failure, or an empty address list, falls into
            // the catch.
            serverAddress = Dns.GetHostEntry(new Uri(req.AbsoluteUri)
                .Host)
                .AddressList[0];
        }
        catch
        {
            // Falls back to the server's local address variable. An empty or unparsable value
            // leaves IPAddress.None, which later steps treat as "unknown".
            string serverAddressString = req.GetParam("LOCAL_ADDR");
            if (serverAddressString.IsNullOrEmpty() ||
                !IPAddress.TryParse(serverAddressString, out serverAddress))
            {
                serverAddress = IPAddress.None;
            }
        }

        result["Gov-Vendor-Public-IP"] = serverAddress.IsOnIntranet() || serverAddress == IPAddress.None ? String.Empty : serverAddress.ToString();

        // With a proxy, the whole X-Forwarded-For chain is parsed into (address, port) pairs;
        // otherwise the list holds only the client address found above.
        List<Tuple<IPAddress, string>> ipAddresses = IPAddressHelper.GetIPAddressAndPortLookup(
            req.Headers["X-Forwarded-For"] != null ? req.Headers["X-Forwarded-For"] : ipAddress.ToString());

        // Appends the public server address as the last hop, so the forwarded chain ends at the
        // vendor server.
        if (!serverAddress.IsOnIntranet() && serverAddress != IPAddress.None)
        {
            ipAddresses.Add(new Tuple<IPAddress, string>(serverAddress, string.Empty));
        }

        var govVendorForwardedHeader = GetGovVendorForwardedHeader(ipAddresses.Select(x => x.Item1));

        result["Gov-Vendor-Forwarded"] = govVendorForwardedHeader;
        

        // The first pair in the list is the originating client, so its port, when present, is the
        // client's public port.
        if (ipAddresses != null && ipAddresses.Count > 0 && !ipAddresses[0].Item2.IsNullOrEmpty())
        {
            result["Gov-Client-Public-Port"] = ipAddresses[0].Item2;
        }

        // The indexer gives null for a key that was never set, and IsNullOrEmpty treats that the
        // same as an empty value.
        if (result["Gov-Client-Public-Port"].IsNullOrEmpty())
        {
            result["Gov-Client-Public-Port"] = present;
        }

        var keys = req.Headers.AllKeys;
        // The check counts header names case-insensitively. Any shortfall throws, and the error
        // message lists every incoming header with its value to help diagnose what the client
        // sent.
        if (req.QueryString["skipHeadersCheck"] != "true")
        {
            if (keys.Intersect(RequiredHeaders, StringComparer.OrdinalIgnoreCase).Count() != RequiredHeaders.Length)
            {
                var missedHeaders = RequiredHeaders.Where(p => !keys.Any(p2 => p2 == p));
                throw new WorkBookServerException(
                    $"Required headers are missing. These are the values for the headers on the request: " +
                    ParseHeadersForErrorMessage(req.Headers) +
                    "\n\nMissing headers values:\n" + String.Join("\n", missedHeaders)
                );
            }
        }

        // Copied from the incoming request. A header that is absent (possible only when the check
        // was skipped) becomes empty and is therefore not sent.
        result["Gov-Client-Screens"] = req.Headers["Gov-Client-Screens"] ?? String.Empty;
        result["Gov-Client-Window-Size"] = req.Headers["Gov-Client-Window-Size"] ?? String.Empty;
        result["Gov-Client-Browser-Do-Not-Track"] = req.Headers["Gov-Client-Browser-Do-Not-Track"] ?? String.Empty;
        result["Gov-Client-Timezone"] = req.Headers["Gov-Client-Timezone"] ?? String.Empty;
        result["Gov-Client-Browser-Plugins"] = req.Headers["Gov-Client-Browser-Plugins"] ?? String.Empty;
        result["Gov-Client-Device-Id"] = req.Headers["Gov-Client-Device-Id"] ?? String.Empty;
        result["Gov-Client-Local-IPs"] = req.Headers["Gov-Client-Local-IPs"] ?? String.Empty;
        result["Gov-Client-Local-IPs-Timestamp"] = req.Headers["Gov-Client-Local-IPs-Timestamp"] ?? String.Empty;

        /*** Required but unused headers ***/
        result["Gov-Client-Multi-Factor"] = String.Empty;
        result["Gov-Client-User-IDs"] = string.Empty;
        /***********************************/

        result["Gov-Vendor-Version"] = string.Empty;

        // Without a WorkBook session, the multi-factor, user ID and vendor version headers stay
        // empty and are left out of the outgoing request.
        if (session is WorkBookUserSession wbSession)
        {
            if (wbSession.TwoFactorAuthenticated)
            {
                // Builds a query-string-style value, for example
                // type=TOTP&timestamp=...&unique-reference=..., with each variable part
                // URL-encoded.
                string twoFactorSecret = "type=TOTP";
                
                if (wbSession.LastLoginDate is not null)
                {
                    // The login time is formatted to minute precision, and UrlEncode escapes the
                    // colon, so 09:30 becomes 09%3a30.
                    twoFactorSecret += "&timestamp=" + HttpUtility.UrlEncode(wbSession.LastLoginDate.Value.ToString("yyyy-MM-ddTHH:mmZ"));
                }

                if (wbSession.TwoFactorAuthenticated)
                {
                    twoFactorSecret += "&unique-reference=" + HttpUtility.UrlEncode(wbSession.TwoFactorUniqueReference);
                }

                result["Gov-Client-Multi-Factor"] = twoFactorSecret;
            }

            // Joins the user id and the login session id, so HMRC can tie the call to one user and
            // one login.
            result["Gov-Client-User-IDs"] = $"WorkBook_user_id={wbSession.UserId}&WorkBook_login_session_id={wbSession.SessionId}";
            result["Gov-Vendor-Version"] = $"WorkBook-client={environmentSettings.AssemblyVersion}&WorkBook-database={dbEnvironment.WorkBookVersion}";
        }

        return result;
    }

    /// <summary>
    /// Writes one "name: value" line per header, each on a new line, for the missing-headers error
    /// message only.
    /// </summary>
    private static string ParseHeadersForErrorMessage(System.Collections.Specialized.NameValueCollection headers)
    {
        StringBuilder sb = new StringBuilder();
        
        foreach (var key in headers.AllKeys)
        {
            sb.AppendLine();
            sb.AppendFormat("{0}: {1}", key, headers[key]);
        }

        return sb.ToString();
    }
    
    
    #region Gov-Vendor-Forwarded
    /// <summary>
    /// IPv4 addresses use the normal dotted form. IPv6 addresses are written in full, as eight
    /// groups of four hex digits with no :: shortening, so ::1 becomes
    /// 0000:0000:0000:0000:0000:0000:0000:0001.
    /// </summary>
    private static string IPToString(IPAddress ip)
    {
        if (ip == null)
        {
            throw new ArgumentNullException(nameof(ip));
        }

        if (ip.AddressFamily != AddressFamily.InterNetworkV6)
        {
            return ip.ToString();
        }

        // This is an IPv6 address: build the ipv6 with 8x hextets  notation
        var bytes = ip.GetAddressBytes();
        return string.Format(
            "{0:x2}{1:x2}:{2:x2}{3:x2}:{4:x2}{5:x2}:{6:x2}{7:x2}:{8:x2}{9:x2}:{10:x2}{11:x2}:{12:x2}{13:x2}:{14:x2}{15:x2}",
            bytes[0], bytes[1], bytes[2], bytes[3],
            bytes[4], bytes[5], bytes[6], bytes[7],
            bytes[8], bytes[9], bytes[10], bytes[11],
            bytes[12], bytes[13], bytes[14], bytes[15]);
    }

    /// <summary>
    /// The receipt of the receiving public IP and source port numbers at each step
    /// as the connection is routed from the client, to the ultimate server.
    /// 
    /// The header value consists of a comma-separated list of 'by-for' pairs which
    /// report the public source IP and port number at each step from the
    /// client-to-vendor-server and where monitored IPs exist in a chain,
    /// certain IP addresses must be removed, as noted below.
    /// 
    /// Private, link local, and loopback ip addresses are excluded from the header.
    /// 
    /// see: https://developer.service.hmrc.gov.uk/api-documentation/docs/fraud-prevention/official-docs#gov-vendor-forwarded
    /// </summary>
    public static string GetGovVendorForwardedHeader(IEnumerable<IPAddress> ipList)
    {
        // Walks the hops in order and pairs each public address (by) with the public address
        // before it (for). Skipped internal addresses do not break the chain, because next keeps
        // the last public one. For example, public A, private P, public B and public C give
        // by=B&for=A,by=C&for=B. A single public address gives an empty string.
        var sb = new StringBuilder();

        IPAddress next = null;

        foreach (var ipAddress in ipList)
        {
            if (ipAddress.IsOnIntranet()) continue; // If private, link local or loopback ip address, exclude it.

            if (next != null)
                sb.Append($"by={HttpUtility.UrlEncode(IPToString(ipAddress))}&for={HttpUtility.UrlEncode(IPToString(next))},");

            next = ipAddress;
        }

        // Removes the trailing comma that follows the last pair.
        if (sb.Length > 0)
            sb.Remove(sb.Length - 1, 1);

        return sb.ToString();
    }

    #endregion

    public static void AddHeaders(HttpRequestMessage webReq,
        IAuthSession session,
        IAuthTokens tokens,
        IRequest originalRequest,
        IEnvironmentSettings environmentSettings,
        IDbEnvironment dbEnvironment,
        bool useXForwardedFor
        )
    {
        // Any Accept value already on the message is replaced, so HMRC receives only its versioned
        // JSON media type.
        webReq.Headers.Accept.Clear();
        webReq.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(AcceptHeader));
        // Content-Type lives on the content headers, so it can only be set when the request has a
        // body.
        if (webReq.Content != null)
        {
            webReq.Content.Headers.ContentType = new MediaTypeHeaderValue(ContentType);
        }

        string token = tokens?.AccessToken;
        if (!string.IsNullOrEmpty(token))
        {
            webReq.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        // This call can throw for missing client headers. By then Accept and Authorization are
        // already set on the message, but no fraud headers have been added.
        var fraudPreventionHeaders = FraudPreventionHeaders(originalRequest, session, environmentSettings, dbEnvironment, useXForwardedFor);

        //fraud prevention headers
        if (fraudPreventionHeaders != null)
        {
            foreach (string key in fraudPreventionHeaders.AllKeys)
            {
                if (!string.IsNullOrEmpty(fraudPreventionHeaders[key]))
                {
                    // Adds each value as-is, skipping the typed header parsers, so composite
                    // values such as the by/for chain are sent unchanged.
                    webReq.Headers.TryAddWithoutValidation(key, fraudPreventionHeaders[key]);
                }
            }
        }
    }

    public static void AddHeaders(HttpWebRequest webReq,
        IAuthSession session,
        IAuthTokens tokens,
        IRequest originalRequest,
        IEnvironmentSettings environmentSettings,
        IDbEnvironment dbEnvironment,
        bool useXForwardedFor
        )
    {
        // Unlike the HttpRequestMessage overload, Content-Type is set even when there is no body.
        webReq.Accept = AcceptHeader;
        webReq.ContentType = ContentType;

        string token = tokens?.AccessToken;
        if (!string.IsNullOrEmpty(token))
        {
            webReq.Headers["Authorization"] = "Bearer " + token;
        }

        var fraudPreventionHeaders = FraudPreventionHeaders(originalRequest, session, environmentSettings, dbEnvironment, useXForwardedFor);

        //fraud prevention headers
        if (fraudPreventionHeaders != null)
        {
            foreach (string key in fraudPreventionHeaders.AllKeys)
            {
                if (!fraudPreventionHeaders[key].IsNullOrEmpty())
                {
                    // Assigning through the indexer replaces any value already held under the same
                    // header name.
                    webReq.Headers[key] = fraudPreventionHeaders[key];
                }
            }
        }
    }

    /// <summary>
    /// Takes a dictionary of error data that was returned 
    /// from HMRC and determines if it contains any known errors. 
    /// 
    /// The Error dictionary is populated from a return value:
    ///     "callback:WINDOW_LOCATION#[error]=tokendeleted&error[error_description]=Token deleted&error[error_code]=TOKEN_DELETED&error[fragment]
    /// </summary>
    /// <param name="nameValueCollection"></param>
    /// <returns>A dictionary object of error data returned from HMRC</returns>
    public static Dictionary<string, string> CheckHMRCAuthenticationResponse(this System.Collections.Specialized.NameValueCollection nameValueCollection)
    {
        // Only the three known keys are read, and blank values are dropped. A response with no
        // error keys gives an empty dictionary, which callers can treat as "no error".
        if (nameValueCollection == null)
        {
            throw new WorkBookServerException("NameValueCollection was not provided.");
        }

        Dictionary<string, string> headers = new Dictionary<string, string>();

        string err = nameValueCollection["error"];
        string errDesc = nameValueCollection["error_description"];
        string errCode = nameValueCollection["error_code"];

        if (!err.IsNullOrEmpty()) headers.Add("error", err);
        if (!errDesc.IsNullOrEmpty()) headers.Add("error_description", errDesc);
        if (!errCode.IsNullOrEmpty()) headers.Add("error_code", errCode);

        return headers;
    }

    /// <summary>
    /// With throwError false, no check runs and the value is returned unchanged. Otherwise it must
    /// be exactly nine ASCII digits: 123456789 passes, while 12345678A and 12345 raise hmrc106.
    /// </summary>
    public static string ValidateVATReturnNumberCode(this WorkBookService service, string VatReturnNumber, bool throwError = true)
    {
        if (throwError)
        {
            if (string.IsNullOrWhiteSpace(VatReturnNumber) || !IsDigitsOnly(VatReturnNumber) || VatReturnNumber.Length != 9)
            {
                throw service.MessageException(MessageEnum.hmrc106);
            }
        }

        return VatReturnNumber;
    }

    /// <summary>
    /// The VAT number is always validated here. The period key must be four characters only when
    /// AddPeriodKey is true. The VAT number fills {0} and the period key fills {1} of the template.
    /// </summary>
    public static string AddVRNCodeToPath(this WorkBookService service, string url, string VatReturnNumber, string PeriodKey = null, bool AddPeriodKey = false)
    {
        ValidateVATReturnNumberCode(service, VatReturnNumber);

        if (AddPeriodKey)
        {
            if (string.IsNullOrWhiteSpace(PeriodKey) || PeriodKey.Length != 4)
            {
                throw new WorkBookServerException("Invalid PeriodKey.");
            }
        }

        return url.Fmt(VatReturnNumber, PeriodKey);
    }

    public static string AddDateParamsToUrl(this string url, Obligation obligation)
    {
        if (obligation is null)
        {
            throw new WorkBookServerException("Obligation does not exist");
        }
        // Uses the obligation's own start and end, so the query matches that obligation's period.
        return url.AddDateParamsToUrl((obligation.start, obligation.end));
    }
    
    public static string AddDateParamsToUrl(this string url, HMRCDateParamsRequest request)
    {
        return url.AddDateParamsToUrl((request.From, request.To));
    }

    /// <summary>
    /// Both dates are required, and the gap is measured in whole days. 2023-01-01 to 2024-01-01 is
    /// 365 days and passes; one more day throws. Only the date part is sent, as yyyy-MM-dd.
    /// </summary>
    public static string AddDateParamsToUrl(this string url, (DateTime? from, DateTime? to) dates)
    {
        var (from, to) = dates;
        if (!from.HasValue)
        {
            throw new WorkBookServerException("Invalid date from.");
        }

        if (!to.HasValue)
        {
            throw new WorkBookServerException("Invalid date to.");
        }

        if ((to.Value - from.Value).Days > 365)
        {
            throw new WorkBookServerException("Range between dates is 365 days maximum.");
        }

        url = url.AddQueryParam("from", from?.Date.ToString("yyyy-MM-dd"));
        url = url.AddQueryParam("to", to?.Date.ToString("yyyy-MM-dd"));

        return url;
    }

    /// <summary>
    /// Expects an ErrorResponse set by HandleErrors&lt;T&gt;. NOT_FOUND is the only code that
    /// returns normally: Data is cleared, so the caller sees an empty result rather than an error.
    /// </summary>
    public static async Task HandleSupportedErrors<T>(this WorkBookService service, PostResponse<T> response)
    {
        switch (response.ErrorResponse.code)
        {
            case "MISSING_CREDENTIALS":
                // The user is notified before the exception is thrown, so the notification goes
                // out even though the call fails.
                await InvalidateHMRCAuthentication(service);
                throw service.MessageException(MessageEnum.hmrc101);
            case "NOT_FOUND":
                response.Data = default(T);
                break;
            default:
                throw new WorkBookMessageException((WorkBookMessage)response.ErrorResponse.message);
        }
    }

    public static async Task InvalidateHMRCAuthentication(this WorkBookService service)
    {
        // Without a session there is no one to notify, so nothing happens. Otherwise the user
        // receives a "HMRCAuthenticated" message listing the id of every company in the database.
        WorkBookUserSession session = await service.GetUserSessionAsync();

        if (session is not null)
        {
            List<int> ids = await service.Db.ColumnAsync<int>(service.Db.From<Company>().Select(x => x.Id));
            service.SendToUser(session.UserId, "HMRCAuthenticated", ids.Select(x => new { CompanyId = x }));
        }
    }

    /// <summary>
    /// Accepts only ASCII 0 to 9, so other Unicode digits fail. An empty string returns true, which
    /// is why the caller rejects blank input first.
    /// </summary>
    private static bool IsDigitsOnly(string str)
    {
        foreach (char c in str)
        {
            if (c < '0' || c > '9')
                return false;
        }

        return true;
    }
    
    #region HMRC errors

    /// <summary>
    /// Attempt to determine if the returned error response from HRMC,
    /// which might be in any number of formats, is of a known type.
    /// If it is not known, it throws an exception containing the raw return
    /// message from HRMC, so the underlying issue can be analysed.
    /// </summary>
    /// <param name="ex">The base exception being thrown that contains raw return message</param>
    /// <returns>The formatted error response, which could be in HMRCErrorResponse or HMRCAbstractErrorResponse</returns>
    [ExcludeFromCodeCoverage]
    internal static HMRCAbstractErrorResponse HandleErrors(HmrcHttpException ex)
    {
        // An empty body gives no shape to parse, so it throws straight away, using the exception
        // message or, failing that, the HTTP status.
        string responseBody = ex.ResponseBody;

        if (string.IsNullOrEmpty(responseBody))
        {
            if (string.IsNullOrWhiteSpace(ex.Message))
            {
                throw new WorkBookServerException($"HMRC responded with status: {ex.ResponseStatusCode}");
            }
            else
            {
                throw new WorkBookServerException(ex.Message);
            }
        }

        try
        {
            // The shapes are tried in a fixed order, each identified by its own marker field:
            // statusCode, then code, then error_description. A body that parses into an earlier
            // shape is never tested against the later ones.
            HMRCBaseErrorResponse hmrcResponse1 = responseBody.FromJson<HMRCBaseErrorResponse>();
            if (hmrcResponse1 != null)
            {
                if (hmrcResponse1.statusCode != null)
                {
                    return hmrcResponse1;
                }
            }

            HMRCOAuth2RFCErrorResponse hmrcResponse2 = responseBody.FromJson<HMRCOAuth2RFCErrorResponse>();
            if (hmrcResponse2?.code != null)
            {
                return hmrcResponse2;
            }

            HMRCErrorResponse hmrcResponse3 = responseBody.FromJson<HMRCErrorResponse>();
            if (hmrcResponse3?.error_description != null)
            {
                return hmrcResponse3;
            }
        }
        catch
        {
            // Ignored to maintain the original fallback exception logic
        }

        // Reached when no shape matched or deserialization threw. It never returns null. The raw
        // body is put into the message for analysis.
        throw new WorkBookServerException($"Fatal received unhandled format exception from HMRC.{Environment.NewLine}Raw response body:{Environment.NewLine}{responseBody}");
    }


    [ExcludeFromCodeCoverage]
    internal static PostResponse<T> HandleErrors<T>(HmrcHttpException ex)
    {
        // Only the OAuth2-style shape comes back as a value, in ErrorResponse, for
        // HandleSupportedErrors to act on. The other two shapes become exceptions carrying their
        // message text.
        var returnValue = new PostResponse<T>();
        var parsedError = HandleErrors(ex);
        if (ex.ResponseStatusCode is not null)
        {
            // Carries the HMRC status code when the exception has one; otherwise HttpStatus keeps
            // its default.
            returnValue.HttpStatus = ex.ResponseStatusCode.Value;
        }

        if (parsedError is HMRCBaseErrorResponse baseErrorResponse)
        {
            throw new WorkBookServerException(baseErrorResponse.message);
        }

        if (parsedError is HMRCErrorResponse hmrcErrorResponse)
        {
            throw new WorkBookServerException(hmrcErrorResponse.error_description);
        }

        if (parsedError is HMRCOAuth2RFCErrorResponse hrmcOAuth2RfcErrorResponse)
        {
            returnValue.ErrorResponse = hrmcOAuth2RfcErrorResponse;
        }

        return returnValue;
    }

    internal static HashSet<int> CheckForMissingHMRCMappings(List<VATReturnCode> vatReturnCodes)
    {
        // Collects the HMRC box ids that the codes map to; codes without a mapping are ignored.
        // Any HMRCVatReturnBox value not in this set is reported, so if the enum held 1 to 9 and
        // the codes mapped 1 to 8, the result would be {9}.
        var existingHvrCodes = new HashSet<int>(vatReturnCodes.Where(x => x.HMRCMappingId.HasValue)
            .Select(x => x.HMRCMappingId!.Value));

        var missing = new HashSet<int>();
        foreach (HMRCVatReturnBox field in Enum.GetValues(typeof(HMRCVatReturnBox)))
        {
            if (!existingHvrCodes.Contains((int)field))
            {
                missing.Add((int)field);
            }
        }
        return missing;
    }

    internal static async Task ThrowIfMissingHMRCMappings(this HmrcService service, List<VATReturnCode> vatReturnCodes)
    {
        var missingMappings = HmrcHelpers.CheckForMissingHMRCMappings(vatReturnCodes);

        if (missingMappings.Any())
        {
            // The enum descriptions are fetched only when something is missing, and are used to
            // name the unmapped boxes in the message.
            var values = (await service
                .ResolveAsync<List<wbEnum>>(
                    new WBEnumRequest { Id = WBEnumsEnum.HMRCMappingTypes }))
                .Where(x => missingMappings.Contains(x.Value));
            throw new WorkBookMessageException(service
                        .GetMessage(MessageEnum.hmrc110) +
                        $"{Environment.NewLine}{string.Join(", ", values.Select(x => x.Description))}"
                        , MessageEnum.hmrc110);
        }
    }

    internal static async Task<List<VATReturnCodeDataVisualization>> GenerateHMRCVatReturn(
        this HmrcService service,
        HMRCObligation obligation)
    {
        if (obligation == null)
        {
            throw new WorkBookServerException("Obligation has to be provided.");
        }

        List<HMRCVatGroup> groupMembers = await service.Get(new HMRCVatGroupsRequest
        {
            CompanyId = obligation.CompanyId
        });

        // The obligation's own company comes first, followed by each VAT group member, and the
        // figures for all of them are gathered into one list.
        List<int> companyIds = new List<int>() { obligation.CompanyId };
        companyIds.AddRange(groupMembers.Select(x => x.ChildCompanyId));
        List<VATReturnCodeDataVisualization> vatReturnCodeData = new List<VATReturnCodeDataVisualization>();
        await service.RunInProcessAsync(async () =>
        {
            // Each company is queried in turn for the obligation's start-to-end period, and its
            // rows are appended to the shared list.
            foreach (int companyId in companyIds)
            {
                vatReturnCodeData.AddRange(
                    await service.ResolveAsync<List<VATReturnCodeDataVisualization>>(
                        new VATReturnCodeDataVisualizationRequest
                        {
                            CompanyId = companyId,
                            FromDate = obligation.start,
                            ToDate = obligation.end
                        })
                );
            }
        });

        return vatReturnCodeData;
    }

    internal static async Task<List<VATReturnCode>> GetVatReturnCodes(this HmrcService service)
    {
        var vatReturnCodes = (await service.ResolveAsync<List<VATReturnCode>>(new VATReturnCodesRequest()));
        await ThrowIfMissingHMRCMappings(service, vatReturnCodes);
        
        return vatReturnCodes;
    }

    internal static async Task<HMRCVatReturn> CalculateVatReturn(this HmrcService service,
        HMRCObligation obligation)
    {
        if (obligation == null)
        {
            throw new WorkBookServerException("Obligation has to be provided.");
        }

        // An obligation with status "F" is rejected, so a return that is already fulfilled is not
        // recalculated.
        if (obligation.status == "F")
        {
            throw new WorkBookServerException("Fullfilled obligation can not be calculated again.");
        }

        HMRCObligation fromHmrc = obligation;
        // The codes are loaded, and their mappings checked, before any data is gathered. A missing
        // mapping therefore fails before the per-company queries run.
        List<VATReturnCode> vatReturnCodes = await service.GetVatReturnCodes();
        List<VATReturnCodeDataVisualization> data = await service.GenerateHMRCVatReturn(obligation);
        
        return
            new HMRCVatReturnCalculator(fromHmrc, vatReturnCodes, data);
    }

    /// <summary>
    /// Holds one chunk's bounds as produced by SplitDateRange.
    /// </summary>
    internal class SplitDateTime
    {
        public SplitDateTime(DateTime startDateTime, DateTime endDateTime)
        {
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
        }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }
    }
    
    /// <summary>
    /// Each chunk starts where the previous one ended, so the boundaries are shared, and the last
    /// chunk is cut at end. For example, 1 Jan to 25 Jan with size 10 gives 1–11, 11–21 and 21–25.
    /// The loop ends only once start plus dayChunkSize reaches end.
    /// </summary>
    internal static IEnumerable<SplitDateTime> SplitDateRange(DateTime start, DateTime end, int dayChunkSize )
    {
        while (true)
        {
            var chunkEnd = start.AddDays(dayChunkSize);

            if (chunkEnd >= end)
            {
                yield return new SplitDateTime(start, end);
                break;
            }
            
            yield return new SplitDateTime(start, chunkEnd);
            start = chunkEnd;
        }
    }
    #endregion
}
