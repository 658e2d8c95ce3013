/*
 * Stores the SAML single sign-on session object in the ServiceStack cache under a key built from
 * the ServiceStack session ID. Each save sets the expiry to the current time plus the configured
 * period, and RefreshAsync re-saves an existing object to extend it.
 */
using ComponentSpace.Saml2.Session;
using ServiceStack.Caching;
using System;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication.SAML
{
    internal class SamlSsoSessionStore : ISsoSessionStore
    {
        private readonly string _sessionId;
        private readonly ICacheClient _cacheClient;
        private readonly Func<DateTime> _now;
        private readonly TimeSpan _expirationPeriod;
        private readonly string _cacheKey;

        public SamlSsoSessionStore(
            string sessionId,
            ICacheClient cacheClient,
            Func<DateTime> now,
            TimeSpan expirationPeriod)
        {
            _cacheClient = cacheClient;
            _now = now;
            _expirationPeriod = expirationPeriod;
            _sessionId = sessionId;
            // Session ID "abc" gives the key "abcSAMLSessionObject".
            _cacheKey = sessionId + "SAMLSessionObject";
        }

        /// <summary>
        /// The SessionID property is implemented explicitly, so it is reachable only through the
        /// interface.
        /// </summary>
        string ISsoSessionStore.SessionID => _sessionId;

        public Task<T> LoadAsync<T>()
        {
            // Get returns the cache's default value for T when the key is absent.
            return Task.FromResult(_cacheClient.Get<T>(_cacheKey));
        }

        public Task SaveAsync (object ssoSession)
        {
            // Add succeeds only when the key is absent; otherwise Replace overwrites it. Both set
            // a fresh expiry, for example now plus one day from the factory.
            if (!_cacheClient.Add(_cacheKey, ssoSession, _now() + _expirationPeriod))
            {
                _cacheClient.Replace(_cacheKey, ssoSession, _now() + _expirationPeriod);
            }
            
            return Task.CompletedTask;
        }

        /// <summary>
        /// Calls go through the interface reference so that they use the same load and save paths
        /// as the library.
        /// </summary>
        public async Task RefreshAsync<T>()
        {
            ISsoSessionStore ss = this;
            T sso = await ss.LoadAsync<T>();
            // A missing session is not recreated, so a refresh after expiry stores nothing.
            if (sso != null)
            {
                await ss.SaveAsync(sso);
            }
        }

        /// <summary>
        /// The type argument is ignored, since only one key is used per session.
        /// </summary>
        public Task RemoveAsync<T>()
        {
            _cacheClient.Remove(_cacheKey);

            return Task.CompletedTask;
        }
    }
}
