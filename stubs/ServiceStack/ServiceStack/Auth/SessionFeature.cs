// Stand-in for ServiceStack's SessionFeature and the session extension methods: the session id
// cookies (ss-id, ss-pid), and the IAuthSession kept in the host's cache under
// "urn:iauthsession:{id}" (no registry serves ServiceStack).
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Auth;
using ServiceStack.Caching;
using ServiceStack.Web;

namespace ServiceStack
{
    /// <summary>Keys of the per-request items the host uses.</summary>
    public static class Keywords
    {
        public const string Session = "__session";
        public const string SessionId = "ss-id";
        public const string PermanentSessionId = "ss-pid";
        public const string SessionOptionsKey = "ss-opt";
        public const string AuthSecret = "authsecret";
        public const string CancellationToken = "__CancellationToken";
        public const string InvokeVerb = "__InvokeVerb";
    }

    /// <summary>Gives every request a session id cookie; the session itself lives in the cache.</summary>
    public class SessionFeature : IPlugin
    {
        public const string SessionId = "ss-id";
        public const string PermanentSessionId = "ss-pid";
        public const string SessionOptionsKey = "ss-opt";
        public const string XUserAuthId = "X-UAId";

        /// <summary>How long a session lives in the cache when nothing else says.</summary>
        public static readonly TimeSpan DefaultSessionExpiry = TimeSpan.FromDays(14);

        public static readonly TimeSpan DefaultPermanentSessionExpiry = TimeSpan.FromDays(365 * 20);

        public TimeSpan? SessionExpiry { get; set; }

        public void Register(IAppHost appHost)
        {
            if (!appHost.GlobalRequestFilters.Contains(AddSessionIdToRequestFilter))
                appHost.GlobalRequestFilters.Insert(0, AddSessionIdToRequestFilter);
        }

        /// <summary>The cache key of a session.</summary>
        public static string GetSessionKey(string sessionId) =>
            sessionId == null ? null : "urn:iauthsession:" + sessionId;

        /// <summary>Makes sure the request has session ids, creating the cookies when it has none.</summary>
        public static void AddSessionIdToRequestFilter(IRequest req, IResponse res, object requestDto)
        {
            if (req.GetItem(SessionId) == null && req.GetCookieValue(SessionId) == null && req.GetHeader("X-" + SessionId) == null)
                res.CreateTemporarySessionId(req);
            if (req.GetItem(PermanentSessionId) == null && req.GetCookieValue(PermanentSessionId) == null && req.GetHeader("X-" + PermanentSessionId) == null)
                res.CreatePermanentSessionId(req);
        }

        /// <summary>A new session of the host's session type (AuthFeature's factory), bound to the id.</summary>
        public static IAuthSession CreateNewSession(IRequest httpReq, string sessionId = null)
        {
            var session = AuthenticateService.CurrentSessionFactory();
            session.Id = sessionId ?? httpReq?.GetSessionId() ?? SessionExtensions.CreateRandomSessionId();
            session.CreatedAt = session.LastModified = DateTime.UtcNow;
            session.OnCreated(httpReq);
            return session;
        }
    }

    /// <summary>Reads, saves and removes the request's session.</summary>
    public static class SessionExtensions
    {
        public static string CreateRandomSessionId()
        {
            var bytes = new byte[15];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return Convert.ToBase64String(bytes).Replace('+', '-').Replace('/', '_');
        }

        /// <summary>Fills the array with cryptographically random bytes.</summary>
        public static byte[] PopulateWithSecureRandomBytes(this byte[] bytes)
        {
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return bytes;
        }

        /// <summary>The tokens the session holds from the provider, or null.</summary>
        public static IAuthTokens GetAuthTokens(this IAuthSession session, string provider)
        {
            if (session?.ProviderOAuthAccess == null)
                return null;
            foreach (var tokens in session.ProviderOAuthAccess)
            {
                if (string.Equals(tokens.Provider, provider, StringComparison.OrdinalIgnoreCase))
                    return tokens;
            }
            return null;
        }

        public static string GetCookieValue(this IRequest httpReq, string cookieName) =>
            httpReq?.Cookies != null && httpReq.Cookies.TryGetValue(cookieName, out var cookie) ? cookie?.Value : null;

        /// <summary>The session id of the request: item, then X-ss-id header, then cookie (ss-pid when the session is permanent).</summary>
        public static string GetSessionId(this IRequest httpReq)
        {
            if (httpReq == null)
                return null;
            var isPermanent = httpReq.IsPermanentSession();
            var key = isPermanent ? SessionFeature.PermanentSessionId : SessionFeature.SessionId;
            return httpReq.GetItem(key) as string
                ?? httpReq.GetHeader("X-" + key)
                ?? httpReq.GetCookieValue(key);
        }

        public static string GetTemporarySessionId(this IRequest httpReq) =>
            httpReq.GetItem(SessionFeature.SessionId) as string ?? httpReq.GetHeader("X-" + SessionFeature.SessionId) ?? httpReq.GetCookieValue(SessionFeature.SessionId);

        public static string GetPermanentSessionId(this IRequest httpReq) =>
            httpReq.GetItem(SessionFeature.PermanentSessionId) as string ?? httpReq.GetHeader("X-" + SessionFeature.PermanentSessionId) ?? httpReq.GetCookieValue(SessionFeature.PermanentSessionId);

        /// <summary>True when the session options cookie asks for the permanent id ("perm").</summary>
        public static bool IsPermanentSession(this IRequest httpReq)
        {
            var options = httpReq.GetItem(SessionFeature.SessionOptionsKey) as string ?? httpReq.GetCookieValue(SessionFeature.SessionOptionsKey);
            return options != null && options.Contains("perm");
        }

        public static string CreateTemporarySessionId(this IResponse res, IRequest req)
        {
            var sessionId = CreateRandomSessionId();
            res.SetSessionCookie(SessionFeature.SessionId, sessionId);
            req.Items[SessionFeature.SessionId] = sessionId;
            return sessionId;
        }

        public static string CreatePermanentSessionId(this IResponse res, IRequest req)
        {
            var sessionId = CreateRandomSessionId();
            res.SetPermanentCookie(SessionFeature.PermanentSessionId, sessionId);
            req.Items[SessionFeature.PermanentSessionId] = sessionId;
            return sessionId;
        }

        /// <summary>Gives the session new ids (and cookies), so that an id known before sign-in is not reused.</summary>
        public static Task GenerateNewSessionCookiesAsync(this IRequest req, IAuthSession session, CancellationToken token = default)
        {
            var res = req.Response;
            var tempId = res.CreateTemporarySessionId(req);
            var permId = res.CreatePermanentSessionId(req);
            session.Id = req.IsPermanentSession() ? permId : tempId;
            req.Items[Keywords.Session] = session;
            return Task.CompletedTask;
        }

        /// <summary>The request's session: from the request items, else from the cache, else a new one.</summary>
        public static IAuthSession GetSession(this IRequest httpReq, bool reload = false)
        {
            if (httpReq == null)
                return null;
            if (!reload && httpReq.GetItem(Keywords.Session) is IAuthSession cached)
                return cached;

            var sessionId = httpReq.GetSessionId();
            IAuthSession session = null;
            if (sessionId != null)
                session = httpReq.GetCacheClient().Get<IAuthSession>(SessionFeature.GetSessionKey(sessionId));
            session ??= SessionFeature.CreateNewSession(httpReq, sessionId);
            httpReq.Items[Keywords.Session] = session;
            return session;
        }

        /// <summary>The stored session; with create false, null when none is stored for the request.</summary>
        public static IAuthSession GetSession(this IRequest httpReq, bool create, bool reload = false)
        {
            if (create)
                return httpReq.GetSession(reload);
            if (httpReq == null)
                return null;
            if (!reload && httpReq.GetItem(Keywords.Session) is IAuthSession cached)
                return cached;
            var sessionId = httpReq.GetSessionId();
            var session = sessionId == null ? null : httpReq.GetCacheClient().Get<IAuthSession>(SessionFeature.GetSessionKey(sessionId));
            if (session != null)
                httpReq.Items[Keywords.Session] = session;
            return session;
        }

        public static async Task<IAuthSession> GetSessionAsync(this IRequest httpReq, bool reload = false, CancellationToken token = default)
        {
            if (httpReq == null)
                return null;
            if (!reload && httpReq.GetItem(Keywords.Session) is IAuthSession cached)
                return cached;

            var sessionId = httpReq.GetSessionId();
            IAuthSession session = null;
            if (sessionId != null)
                session = await httpReq.GetCacheClientAsync().GetAsync<IAuthSession>(SessionFeature.GetSessionKey(sessionId), token).ConfigureAwait(false);
            session ??= SessionFeature.CreateNewSession(httpReq, sessionId);
            httpReq.Items[Keywords.Session] = session;
            return session;
        }

        public static TUserSession SessionAs<TUserSession>(this IRequest httpReq) =>
            httpReq.GetSession() is TUserSession typed ? typed : default;

        public static async Task<TUserSession> SessionAsAsync<TUserSession>(this IRequest httpReq, CancellationToken token = default) =>
            await httpReq.GetSessionAsync(false, token).ConfigureAwait(false) is TUserSession typed ? typed : default;

        public static bool IsAuthenticated(this IRequest httpReq) => httpReq.GetSession()?.IsAuthenticated == true;

        public static void SaveSession(this IRequest httpReq, IAuthSession session, TimeSpan? expiresIn = null) =>
            httpReq.SaveSessionAsync(session, expiresIn).GetAwaiter().GetResult();

        /// <summary>Stores the session in the cache under its id (the request's session id when it has none).</summary>
        public static async Task SaveSessionAsync(this IRequest httpReq, IAuthSession session, TimeSpan? expiresIn = null, CancellationToken token = default)
        {
            if (httpReq == null || session == null)
                return;
            session.Id ??= httpReq.GetSessionId() ?? httpReq.Response.CreateTemporarySessionId(httpReq);
            session.LastModified = DateTime.UtcNow;
            var expiry = expiresIn ?? HostContext.GetPlugin<SessionFeature>()?.SessionExpiry
                ?? (httpReq.IsPermanentSession() ? SessionFeature.DefaultPermanentSessionExpiry : SessionFeature.DefaultSessionExpiry);
            await httpReq.GetCacheClientAsync().SetAsync<IAuthSession>(SessionFeature.GetSessionKey(session.Id), session, expiry, token).ConfigureAwait(false);
            httpReq.Items[Keywords.Session] = session;
        }

        public static void RemoveSession(this IRequest httpReq, string sessionId = null) =>
            httpReq.RemoveSessionAsync(sessionId).GetAwaiter().GetResult();

        public static async Task RemoveSessionAsync(this IRequest httpReq, string sessionId = null, CancellationToken token = default)
        {
            if (httpReq == null)
                return;
            sessionId ??= httpReq.GetSessionId();
            if (sessionId != null)
                await httpReq.GetCacheClientAsync().RemoveAsync(SessionFeature.GetSessionKey(sessionId), token).ConfigureAwait(false);
            httpReq.Items.Remove(Keywords.Session);
        }

        public static IAuthSession GetSession(this IServiceBase service, bool reload = false) => service.Request.GetSession(reload);

        public static Task<IAuthSession> GetSessionAsync(this IServiceBase service, bool reload = false, CancellationToken token = default) =>
            service.Request.GetSessionAsync(reload, token);

        public static Task SaveSessionAsync(this IServiceBase service, IAuthSession session, TimeSpan? expiresIn = null, CancellationToken token = default) =>
            service.Request.SaveSessionAsync(session, expiresIn, token);

        public static Task RemoveSessionAsync(this IServiceBase service, CancellationToken token = default) =>
            service.Request.RemoveSessionAsync(null, token);

        public static TUserSession SessionAs<TUserSession>(this IServiceBase service) => service.Request.SessionAs<TUserSession>();

        /// <summary>The registered T; throws when none is registered.</summary>
        public static T Resolve<T>(this IServiceBase service)
        {
            var instance = service.TryResolve<T>();
            if (instance == null)
                throw new Funq.ResolutionException(typeof(T));
            return instance;
        }

        // Cookies of the response.

        public static void SetCookie(this IResponse res, string cookieName, string cookieValue, TimeSpan expiresIn, string path = "/") =>
            res.SetCookie(new Cookie(cookieName, cookieValue, path ?? "/") { Expires = DateTime.UtcNow.Add(expiresIn), HttpOnly = true, Secure = UseSecureCookies(res) });

        public static void SetCookie(this IResponse res, string cookieName, string cookieValue, DateTime expiresAt, string path = "/") =>
            res.SetCookie(new Cookie(cookieName, cookieValue, path ?? "/") { Expires = expiresAt, HttpOnly = true, Secure = UseSecureCookies(res) });

        /// <summary>A cookie that lasts as long as the browser session.</summary>
        public static void SetSessionCookie(this IResponse res, string cookieName, string cookieValue) =>
            res.SetCookie(new Cookie(cookieName, cookieValue ?? string.Empty, "/") { HttpOnly = true, Secure = UseSecureCookies(res) });

        public static void SetPermanentCookie(this IResponse res, string cookieName, string cookieValue) =>
            res.SetCookie(cookieName, cookieValue, DateTime.UtcNow.Add(SessionFeature.DefaultPermanentSessionExpiry));

        /// <summary>Tells the client to drop the cookie (an empty value that has already expired).</summary>
        public static void DeleteCookie(this IResponse res, string cookieName) =>
            res.SetCookie(new Cookie(cookieName, string.Empty, "/") { Expires = DateTime.UtcNow.AddDays(-1), HttpOnly = true });

        public static void DeleteSessionCookies(this IResponse res)
        {
            res.DeleteCookie(SessionFeature.SessionId);
            res.DeleteCookie(SessionFeature.PermanentSessionId);
        }

        public static void DeleteJwtCookie(this IResponse res)
        {
            res.DeleteCookie("ss-tok");
            res.DeleteCookie("ss-reftok");
        }

        public static void SetCookie(this IResponse res, Cookie cookie)
        {
            if (res is IHttpResponse httpRes)
                httpRes.SetCookie(cookie);
        }

        private static bool UseSecureCookies(IResponse res) =>
            HostContext.Config?.UseSecureCookies == true && res?.Request?.IsSecureConnection == true;
    }
}
