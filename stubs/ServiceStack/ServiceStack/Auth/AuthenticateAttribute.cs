// Stand-in for ServiceStack's [Authenticate] request filter (no registry serves ServiceStack); the
// host also enforces [RequiredRole] / [RequiresAnyRole] through it (see FilterAttributes).
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ServiceStack.Auth;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>
    /// Only signed-in users may call the service: providers that authenticate from the request
    /// (IAuthWithRequest) get their chance first; then a session that is not authenticated gets
    /// 401 (browsers asking for HTML are sent to the sign-in page).
    /// </summary>
    // AllowMultiple: the pieces of a partial service class may each carry it (the check runs once per request).
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class AuthenticateAttribute : RequestFilterAsyncAttribute
    {
        public AuthenticateAttribute()
            : this(ApplyTo.All)
        {
        }

        public AuthenticateAttribute(ApplyTo applyTo)
            : base(applyTo)
        {
            Priority = (int)RequestFilterPriority.Authenticate;
        }

        public AuthenticateAttribute(string provider)
            : this(ApplyTo.All)
        {
            Provider = provider;
        }

        /// <summary>The provider the session must come from (any when null).</summary>
        public string Provider { get; set; }

        public string HtmlRedirect { get; set; }

        public override async Task ExecuteAsync(IRequest req, IResponse res, object requestDto)
        {
            if (AuthenticateService.AuthProviders.Length == 0)
                throw new InvalidOperationException("The AuthFeature is not registered");

            if (await AuthenticateAsync(req, res, Provider).ConfigureAwait(false))
                return;

            await HandleShortCircuitedErrors(req, res, HtmlRedirect).ConfigureAwait(false);
        }

        /// <summary>True when the request's session is authenticated (after the request-carried providers had their turn).</summary>
        public static async Task<bool> AuthenticateAsync(IRequest req, IResponse res, string provider = null)
        {
            if (req.Items.ContainsKey("__authenticated"))
                return true;

            var session = await req.GetSessionAsync().ConfigureAwait(false);
            if (!IsAuthorized(session, provider))
            {
                foreach (var withRequest in AuthenticateService.AuthProviders.OfType<IAuthWithRequest>())
                {
                    if (res.IsClosed)
                        return false;
                    await withRequest.PreAuthenticateAsync(req, res).ConfigureAwait(false);
                }
                if (res.IsClosed)
                    return false;
                session = await req.GetSessionAsync(reload: !req.Items.ContainsKey(Keywords.Session)).ConfigureAwait(false);
            }

            if (!IsAuthorized(session, provider))
                return false;
            req.Items["__authenticated"] = true;
            return true;
        }

        private static bool IsAuthorized(IAuthSession session, string provider) =>
            session != null && (provider == null ? session.IsAuthenticated : session.IsAuthorized(provider));

        /// <summary>Answers 401; a browser asking for HTML is sent to the sign-in page instead.</summary>
        public static Task HandleShortCircuitedErrors(IRequest req, IResponse res, string htmlRedirect = null)
        {
            if (res.IsClosed)
                return Task.CompletedTask;

            var feature = HostContext.GetPlugin<AuthFeature>();
            var wantsHtml = req.AcceptTypes?.Any(t => t != null && t.StartsWith("text/html", StringComparison.OrdinalIgnoreCase)) == true
                && req.ResponseContentType?.StartsWith("text/html", StringComparison.OrdinalIgnoreCase) == true;
            if (feature != null && wantsHtml && (htmlRedirect ?? feature.HtmlRedirect) != null)
            {
                feature.DoHtmlRedirect(htmlRedirect ?? feature.HtmlRedirect, req, res, includeRedirectParam: true);
                return Task.CompletedTask;
            }

            res.StatusCode = (int)HttpStatusCode.Unauthorized;
            return HostContext.AppHost.HandleShortCircuitedErrors(req, res, req.Dto, HttpStatusCode.Unauthorized, ErrorMessages.NotAuthenticated);
        }
    }
}
