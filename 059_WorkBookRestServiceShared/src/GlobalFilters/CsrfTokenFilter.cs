/*
 * Implements a double-submit CSRF check. The response side copies the session's CSRF token into a
 * cookie that script can read. The request side requires state-changing requests to send the same
 * value in a header of the same name. One class serves both pipelines through explicit interface
 * implementations, and its only state is the settings reference. Validation is on only when the
 * UseCSRFToken setting parses as true. It is skipped for GET, HEAD and TRACE, for the ServiceStack
 * .NET client user agent, for exempt auth providers, for sessions with user id 0, for Authenticate
 * requests and for DTOs marked DisableTokenCheckAttribute. A failed check sets 403 with the reason
 * and ends the request.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.Shared.ServiceModel;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public class CsrfTokenFilter : IGlobalRequestFilter, IGlobalResponseFilter
    {
        /// <summary>
        /// Used both as the cookie name and as the request header name that must carry the same
        /// value.
        /// </summary>
        private const string CsrfCookieName = "CSRF-Token";
        private readonly IApplicationSettings appSettings;

        public CsrfTokenFilter(IApplicationSettings appSettings)
        {
            this.appSettings = appSettings ?? throw new ArgumentNullException(nameof(appSettings));
        }

        async Task Middlewares.IMiddlewareAsync<GlobalRequestFiltersContext>.Handle(GlobalRequestFiltersContext context, Middlewares.NextDelegateAsync<GlobalRequestFiltersContext> next)
        {
            HandleRequest(context);

            // On a failed check, HandleRequest calls EndHttpHandlerRequest, so later request
            // filters are skipped.
            if (!context.EndRequest)
            {
                await next(context);
            }
        }

        async Task Middlewares.IMiddlewareAsync<GlobalResponseFiltersContext>.Handle(GlobalResponseFiltersContext context, Middlewares.NextDelegateAsync<GlobalResponseFiltersContext> next)
        {
            SetCsrfCookieOnResponse(context);
            await next(context);
        }

        private void HandleRequest(GlobalRequestFiltersContext context)
        {
            if (ShouldValidateToken(context))
            {
                var message = ValidateToken(context.HttpRequest);
                if (message != null)
                {
                    context.HttpResponse.StatusCode = (int)HttpStatusCode.Forbidden;
                    context.HttpResponse.StatusDescription = message;
                    context.EndHttpHandlerRequest();
                }
            }
        }

        private bool ShouldValidateToken(GlobalRequestFiltersContext context)
        {
            var useCsrfSetting = appSettings.GetOrDefault("UseCSRFToken");
            // A missing or unparsable setting leaves useCsrf false, which turns validation off.
            bool.TryParse(useCsrfSetting, out bool useCsrf);

            if (!useCsrf)
            {
                return false;
            }

            if (IsGetHeadOrTrace(context))
            {
                return false;
            }

            if (IsXamarinMobileApp(context))
            {
                return false;
            }

            var userSession = context.UserSession;
            if (!AuthProviderSuitableForTokenValidation(userSession.AuthProvider))
            {
                return false;
            }

            if (userSession.UserId == 0)
            {
                // Logged out or in the process of logging in
                return false;
            }

            if (context.RequestDto is Authenticate)
            {
                return false;
            }

            // Any DisableTokenCheckAttribute on the DTO type exempts that request type.
            if (context.RequestDto.GetType().GetCustomAttributes<DisableTokenCheckAttribute>().Any())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false for the agent, report, apikey and basic providers, compared
        /// case-insensitively. Any other value, including null, returns true.
        /// </summary>
        private static bool AuthProviderSuitableForTokenValidation(string authProvider)
        {
            if ("agent".Equals(authProvider, StringComparison.OrdinalIgnoreCase) ||
                "report".Equals(authProvider, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if ("apikey".Equals(authProvider, StringComparison.OrdinalIgnoreCase) ||
                "basic".Equals(authProvider, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            return true;
        }

        private static string ValidateToken(IRequest request)
        {
            // Get cookie from header
            var cookieFromHeader = request.Cookies.FirstOrDefault(c => c.Value.Name.Contains(CsrfCookieName)).Value;

            // When no cookie matches, FirstOrDefault returns a default pair whose Value is null,
            // so the code reports "Token not found".
            if (cookieFromHeader != null)
            {
                // Make sure cookie and header are the same
                var tokenFromHeader = request.Headers[CsrfCookieName];
                // A missing header reads as null and fails against a cookie that has a value.
                if (cookieFromHeader.Value != tokenFromHeader)
                {
                    return "No matching tokens!";
                }
            }
            else
            {
                return "Token not found";
            }

            // Null means the token is valid; HandleRequest uses any non-null string as the 403
            // status description.
            return null;
        }

        private static bool IsGetHeadOrTrace(GlobalRequestFiltersContext context)
        {
            string method = context.HttpRequest.Verb;
            return ("GET".Equals(method, StringComparison.OrdinalIgnoreCase) ||
                ("HEAD".Equals(method, StringComparison.OrdinalIgnoreCase) ||
                ("TRACE".Equals(method, StringComparison.OrdinalIgnoreCase))));
        }

        private static bool IsXamarinMobileApp(GlobalRequestFiltersContext context)
        {
            // A null UserAgent makes the comparison false, so requests without one are still
            // validated.
            return context.HttpRequest.UserAgent?.StartsWith("ServiceStack .NET", StringComparison.OrdinalIgnoreCase) == true;
        }

        private static void SetCsrfCookieOnResponse(GlobalResponseFiltersContext context)
        {
            var userSession = context.UserSession;

            // When the session has no token, any existing cookie is deleted so that no stale value
            // stays behind.
            if (string.IsNullOrEmpty(userSession.CSRFToken))
            {
                DeleteCsrfCookie(context);
                return;
            }

            // Authenticated sessions with exempt providers get no cookie, matching the
            // request-side exemption.
            if (userSession.IsAuthenticated && !AuthProviderSuitableForTokenValidation(userSession.AuthProvider))
            {
                DeleteCsrfCookie(context);
                return;
            }

            var cookieFromRequest = context.HttpRequest.Cookies;
            // The cookie is not written again when the request already carries the current token,
            // so it is re-sent only when it is missing or has changed.
            if (cookieFromRequest.TryGetValue(CsrfCookieName, out var cookie) && cookie.Value == userSession.CSRFToken)
            {
                return;
            }

            // HttpOnly is off so browser script can read the value and copy it into the header.
            // Secure limits the cookie to HTTPS, and path / covers every endpoint.
            context.HttpResponse.SetCookie(new Cookie(CsrfCookieName, userSession.CSRFToken)
            {
                HttpOnly = false,
                Secure = true,
                Path = "/"
            });
        }

        private static void DeleteCsrfCookie(GlobalResponseFiltersContext context)
        {
            // A deletion is sent only when the client actually holds the cookie.
            if (context.HttpRequest.Cookies.ContainsKey(CsrfCookieName))
            {
                context.HttpResponse.DeleteCookie(CsrfCookieName);
            }
        }
    }
}
