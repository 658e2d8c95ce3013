// Stand-in for ServiceStack's AuthFeature plugin and AuthenticateService (no registry serves
// ServiceStack): /auth and /auth/{provider} authenticate through the registered providers; the
// session lives in the host's cache under the session-id cookie.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Auth;
using ServiceStack.Web;

namespace ServiceStack
{
    public class AuthFeature : IPlugin
    {
        public AuthFeature(Func<IAuthSession> sessionFactory, IAuthProvider[] authProviders, string htmlRedirect = null)
        {
            SessionFactory = sessionFactory ?? (() => new AuthUserSession());
            AuthProviders = (authProviders ?? new IAuthProvider[0]).ToList();
            HtmlRedirect = htmlRedirect ?? "~/login";
        }

        public Func<IAuthSession> SessionFactory { get; }

        public List<IAuthProvider> AuthProviders { get; }

        /// <summary>Where a browser that is not signed in is sent (with ?redirect= the page it asked for).</summary>
        public string HtmlRedirect { get; set; }

        public string HtmlRedirectReturnParam { get; set; } = "redirect";

        public bool HtmlRedirectReturnPathOnly { get; set; }

        /// <summary>Which GET /auth requests may sign in (by default none: credentials are posted).</summary>
        public Func<IRequest, bool> AllowGetAuthenticateRequests { get; set; }

        public bool DeleteSessionCookiesOnLogout { get; set; } = true;

        /// <summary>A signed-in session gets new session ids, so an id known before sign-in is useless after it.</summary>
        public bool GenerateNewSessionCookiesOnAuthentication { get; set; } = true;

        public Func<string, bool> IsValidUsernameFn { get; set; }

        public TimeSpan? SessionExpiry { get; set; }

        public string[] ServiceRoutes { get; set; } = { "/auth", "/auth/{provider}" };

        public void Register(IAppHost appHost)
        {
            AuthenticateService.Init(SessionFactory, AuthProviders.ToArray());
            AuthenticateService.HtmlRedirect = HtmlRedirect;

            if (!appHost.Plugins.OfType<SessionFeature>().Any())
                appHost.LoadPlugin(new SessionFeature { SessionExpiry = SessionExpiry });

            // This registers only the authenticate service, whereas ServiceStack's AuthFeature by
            // default also registers services for assigning and removing roles.
            appHost.RegisterService(typeof(AuthenticateService), ServiceRoutes);

            foreach (var provider in AuthProviders.OfType<IAuthPlugin>())
                provider.Register(appHost, this);
        }

        /// <summary>Sends the browser to the sign-in page, remembering where it wanted to go.</summary>
        public void DoHtmlRedirect(string redirectUrl, IRequest req, IResponse res, bool includeRedirectParam)
        {
            var url = GetHtmlRedirectUrl(req, redirectUrl, includeRedirectParam);
            res.Redirect(url);
            res.End();
        }

        public string GetHtmlRedirectUrl(IRequest req, string redirectUrl, bool includeRedirectParam)
        {
            var url = ResolveUrl(req, redirectUrl ?? HtmlRedirect);
            if (!includeRedirectParam)
                return url;
            var returnUrl = HtmlRedirectReturnPathOnly ? req.PathInfo : req.AbsoluteUri;
            var separator = url.Contains("?") ? "&" : "?";
            return url + separator + HtmlRedirectReturnParam + "=" + Uri.EscapeDataString(returnUrl ?? "/");
        }

        private static string ResolveUrl(IRequest req, string url)
        {
            if (string.IsNullOrEmpty(url))
                return req.GetApplicationUrl();
            if (url.StartsWith("~/"))
                return req.GetApplicationUrl().TrimEnd('/') + "/" + url.Substring(2);
            return url;
        }
    }

    /// <summary>A provider that registers services of its own.</summary>
    public interface IAuthPlugin
    {
        void Register(IAppHost appHost, AuthFeature feature);
    }

    /// <summary>Signs in (POST, or GET when allowed) and out (DELETE, or provider "logout").</summary>
    [DefaultRequest(typeof(Authenticate))]
    public class AuthenticateService : Service
    {
        public const string LogoutAction = "logout";
        public const string CredentialsProvider = "credentials";
        public const string BasicProvider = "basic";

        private static IAuthProvider[] authProviders = new IAuthProvider[0];

        public static string HtmlRedirect { get; set; }

        public static Func<IAuthSession> CurrentSessionFactory { get; private set; } = () => new AuthUserSession();

        public static IAuthProvider[] AuthProviders => authProviders;

        public static void Init(Func<IAuthSession> sessionFactory, params IAuthProvider[] providers)
        {
            if (providers == null || providers.Length == 0)
                throw new ArgumentNullException(nameof(providers));
            CurrentSessionFactory = sessionFactory ?? (() => new AuthUserSession());
            authProviders = providers;
        }

        /// <summary>The provider with the name (case-insensitive), or null.</summary>
        public static IAuthProvider GetAuthProvider(string provider)
        {
            if (string.IsNullOrEmpty(provider))
                return null;
            return authProviders.FirstOrDefault(p => string.Equals(p.Provider, provider, StringComparison.OrdinalIgnoreCase));
        }

        public Task<object> GetAsync(Authenticate request)
        {
            var feature = HostContext.GetPlugin<AuthFeature>();
            var allowGet = feature?.AllowGetAuthenticateRequests;
            if (allowGet == null || !allowGet(Request))
            {
                // A GET that names no provider only asks who is signed in.
                if (request.provider == null && request.UserName == null)
                    return PostAsync(request);
                throw new NotImplementedException("GET Authenticate requests are disabled, to enable set AuthFeature.AllowGetAuthenticateRequests = req => true");
            }
            return PostAsync(request);
        }

        public Task<object> DeleteAsync(Authenticate request)
        {
            request.provider = LogoutAction;
            return PostAsync(request);
        }

        public async Task<object> PostAsync(Authenticate request)
        {
            request ??= new Authenticate();
            var session = await this.GetSessionAsync().ConfigureAwait(false);

            if (string.Equals(request.provider, LogoutAction, StringComparison.OrdinalIgnoreCase))
            {
                var logoutProvider = GetAuthProvider(session?.AuthProvider) ?? authProviders.FirstOrDefault();
                if (logoutProvider == null)
                    throw HttpError.NotFound(string.Format(ErrorMessages.UnknownAuthProviderFmt, request.provider));
                return await logoutProvider.LogoutAsync(this, request).ConfigureAwait(false);
            }

            // No provider and no credentials: answer who is signed in.
            if (request.provider == null && string.IsNullOrEmpty(request.UserName))
            {
                if (session == null || !session.IsAuthenticated)
                    throw HttpError.Unauthorized(ErrorMessages.NotAuthenticated);
                return ToResponse(session, request);
            }

            var providerName = request.provider ?? authProviders.FirstOrDefault()?.Provider;
            var provider = GetAuthProvider(providerName)
                ?? throw HttpError.NotFound(string.Format(ErrorMessages.UnknownAuthProviderFmt, providerName));

            var tokens = session?.ProviderOAuthAccess?.FirstOrDefault(x => x.Provider == provider.Provider);
            if (session != null && provider.IsAuthorized(session, tokens, request))
                return ToResponse(session, request);

            var response = await provider.AuthenticateAsync(this, session, request).ConfigureAwait(false);
            if (response is AuthenticateResponse authResponse)
            {
                authResponse.SessionId ??= session?.Id;
                authResponse.UserName ??= session?.UserName;
                authResponse.UserId ??= session?.UserAuthId;
                authResponse.DisplayName ??= session?.DisplayName;
            }
            return response;
        }

        private static AuthenticateResponse ToResponse(IAuthSession session, Authenticate request) =>
            new AuthenticateResponse
            {
                UserId = session.UserAuthId,
                UserName = session.UserAuthName ?? session.UserName,
                DisplayName = session.DisplayName ?? session.UserName,
                SessionId = session.Id,
                ReferrerUrl = request.Continue,
                Roles = session.Roles,
                Permissions = session.Permissions,
            };
    }

    /// <summary>Marks the request type a service handles by default.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DefaultRequestAttribute : Attribute
    {
        public DefaultRequestAttribute(Type requestType)
        {
            RequestType = requestType;
        }

        public Type RequestType { get; set; }
    }
}
