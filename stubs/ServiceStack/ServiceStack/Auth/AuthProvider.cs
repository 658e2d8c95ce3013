// Stand-in for ServiceStack's auth providers: IAuthProvider, IAuthWithRequest, AuthProvider,
// CredentialsAuthProvider, BasicAuthProvider (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Configuration;
using ServiceStack.Web;

namespace ServiceStack.Auth
{
    public interface IAuthProvider
    {
        string Type { get; }

        string AuthRealm { get; set; }

        string Provider { get; set; }

        string CallbackUrl { get; set; }

        Task<object> LogoutAsync(IServiceBase service, Authenticate request, CancellationToken token = default);

        Task<object> AuthenticateAsync(IServiceBase authService, IAuthSession session, Authenticate request, CancellationToken token = default);

        bool IsAuthorized(IAuthSession session, IAuthTokens tokens, Authenticate request = null);
    }

    /// <summary>A provider that can authenticate a request from what it carries (a header, a key).</summary>
    public interface IAuthWithRequest
    {
        Task PreAuthenticateAsync(IRequest req, IResponse res);
    }

    /// <summary>Base of the providers: the realm, the session expiry and saving of the session.</summary>
    public abstract class AuthProvider : IAuthProvider
    {
        protected AuthProvider()
        {
        }

        protected AuthProvider(IAppSettings appSettings, string authRealm, string oAuthProvider)
        {
            AuthRealm = authRealm;
            Provider = oAuthProvider;
            CallbackUrl = appSettings?.Get<string>($"oauth.{oAuthProvider}.CallbackUrl", null);
            RedirectUrl = appSettings?.Get<string>($"oauth.{oAuthProvider}.RedirectUrl", null);
        }

        public virtual string Type => GetType().Name;

        public string AuthRealm { get; set; }

        public string Provider { get; set; }

        public string CallbackUrl { get; set; }

        public string RedirectUrl { get; set; }

        /// <summary>How long the session lives in the cache; null keeps the feature's default.</summary>
        public TimeSpan? SessionExpiry { get; set; }

        public bool PersistSession { get; set; }

        public bool SaveExtendedUserInfo { get; set; } = true;

        public abstract Task<object> AuthenticateAsync(IServiceBase authService, IAuthSession session, Authenticate request, CancellationToken token = default);

        public abstract bool IsAuthorized(IAuthSession session, IAuthTokens tokens, Authenticate request = null);

        /// <summary>Ends the session: runs its logout hook, removes it from the cache and drops the session cookies.</summary>
        public virtual async Task<object> LogoutAsync(IServiceBase service, Authenticate request, CancellationToken token = default)
        {
            var session = await service.GetSessionAsync(false, token).ConfigureAwait(false);
            if (session != null)
                await session.OnLogoutAsync(service, token).ConfigureAwait(false);
            await service.RemoveSessionAsync(token).ConfigureAwait(false);
            var feature = HostContext.GetPlugin<AuthFeature>();
            if (feature == null || feature.DeleteSessionCookiesOnLogout)
                service.Request?.Response?.DeleteSessionCookies();
            return new AuthenticateResponse();
        }

        /// <summary>Runs the session's authenticated hook and saves the session.</summary>
        public virtual async Task<IHttpResult> OnAuthenticatedAsync(IServiceBase authService, IAuthSession session, IAuthTokens tokens, Dictionary<string, string> authInfo, CancellationToken token = default)
        {
            // A signed-in session gets new ids, so an id known before sign-in is useless after it.
            var feature = HostContext.GetPlugin<AuthFeature>();
            if (feature?.GenerateNewSessionCookiesOnAuthentication == true && authService.Request != null)
                await authService.Request.GenerateNewSessionCookiesAsync(session, token).ConfigureAwait(false);
            session.AuthProvider = Provider;
            session.IsAuthenticated = true;
            await session.OnAuthenticatedAsync(authService, session, tokens, authInfo ?? new Dictionary<string, string>(), token).ConfigureAwait(false);
            await SaveSessionAsync(authService, session, SessionExpiry, token).ConfigureAwait(false);
            // This stub always returns null after saving the session, so the early return in
            // AuthenticateAsync below is never taken unless this is overridden; ServiceStack's
            // provider here also saves the user to the registered auth repository and runs the
            // auth events, and can return a failure result.
            return null;
        }

        /// <summary>Saves the session in the cache under the request's session id.</summary>
        public virtual Task SaveSessionAsync(IServiceBase authService, IAuthSession session, TimeSpan? sessionExpiry = null, CancellationToken token = default)
        {
            session.LastModified = DateTime.UtcNow;
            return authService.SaveSessionAsync(session, sessionExpiry ?? SessionExpiry, token);
        }

        /// <summary>Answers a request that failed authentication with 401.</summary>
        public virtual Task OnFailedAuthentication(IAuthSession session, IRequest httpReq, IResponse httpRes)
        {
            httpRes.StatusCode = (int)HttpStatusCode.Unauthorized;
            httpRes.AddHeader("WWW-Authenticate", $"{Provider} realm=\"{AuthRealm}\"");
            return HostContext.AppHost.HandleShortCircuitedErrors(httpReq, httpRes, httpReq.Dto);
        }

        protected virtual bool IsValidUsername(string userName)
        {
            var feature = HostContext.GetPlugin<AuthFeature>();
            return feature?.IsValidUsernameFn == null || feature.IsValidUsernameFn(userName);
        }
    }

    /// <summary>User name and password authentication; subclasses check the credentials.</summary>
    public class CredentialsAuthProvider : AuthProvider
    {
        public const string Name = "credentials";
        public const string Realm = "/auth/" + Name;

        public CredentialsAuthProvider()
        {
            Provider = Name;
            AuthRealm = Realm;
        }

        public CredentialsAuthProvider(IAppSettings appSettings)
            : base(appSettings, Realm, Name)
        {
        }

        public override string Type => "credentials";

        /// <summary>True when the credentials are valid; no user store is registered by default.</summary>
        public virtual Task<bool> TryAuthenticateAsync(IServiceBase authService, string userName, string password, CancellationToken token = default) =>
            Task.FromResult(false);

        public override bool IsAuthorized(IAuthSession session, IAuthTokens tokens, Authenticate request = null)
        {
            if (request != null && !string.IsNullOrEmpty(request.UserName)
                && !string.Equals(request.UserName, session.UserAuthName, StringComparison.OrdinalIgnoreCase))
                return false;
            return session != null && session.IsAuthenticated && !string.IsNullOrEmpty(session.UserAuthName);
        }

        public override async Task<object> AuthenticateAsync(IServiceBase authService, IAuthSession session, Authenticate request, CancellationToken token = default)
        {
            var userName = request?.UserName;
            var password = request?.Password;
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password) || !IsValidUsername(userName))
                throw HttpError.Unauthorized(ErrorMessages.InvalidUsernameOrPassword);

            // TryAuthenticateAsync is false in this stub unless a subclass overrides it, so every
            // sign-in ends in 401 here; ServiceStack's CredentialsAuthProvider checks the name and
            // password against the registered user auth repository.
            if (!await TryAuthenticateAsync(authService, userName, password, token).ConfigureAwait(false))
                throw HttpError.Unauthorized(ErrorMessages.InvalidUsernameOrPassword);

            session.UserAuthName ??= userName;
            session.UserName ??= userName;
            var result = await OnAuthenticatedAsync(authService, session, null, null, token).ConfigureAwait(false);
            if (result != null)
                return result;

            return new AuthenticateResponse
            {
                UserId = session.UserAuthId,
                UserName = userName,
                SessionId = session.Id,
                DisplayName = session.DisplayName ?? session.UserName,
                ReferrerUrl = request.Continue,
            };
        }
    }

    /// <summary>HTTP Basic authentication: the credentials come from the Authorization header.</summary>
    public class BasicAuthProvider : CredentialsAuthProvider, IAuthWithRequest
    {
        public new const string Name = "basic";
        public new const string Realm = "/auth/" + Name;

        public BasicAuthProvider()
        {
            Provider = Name;
            AuthRealm = Realm;
        }

        public override string Type => "Basic";

        public override Task<object> AuthenticateAsync(IServiceBase authService, IAuthSession session, Authenticate request, CancellationToken token = default)
        {
            var userPass = authService.Request.GetBasicAuthUserAndPassword();
            if (userPass == null)
                throw HttpError.Unauthorized(ErrorMessages.InvalidBasicAuthCredentials);
            request ??= new Authenticate();
            request.UserName = userPass.Value.Key;
            request.Password = userPass.Value.Value;
            return base.AuthenticateAsync(authService, session, request, token);
        }

        public virtual async Task PreAuthenticateAsync(IRequest req, IResponse res)
        {
            var userPass = req.GetBasicAuthUserAndPassword();
            if (userPass == null)
                return;

            SessionFeature.AddSessionIdToRequestFilter(req, res, null);
            using var authService = HostContext.ResolveService<AuthenticateService>(req);
            await authService.PostAsync(new Authenticate
            {
                provider = Provider,
                UserName = userPass.Value.Key,
                Password = userPass.Value.Value,
            }).ConfigureAwait(false);
        }
    }
}
