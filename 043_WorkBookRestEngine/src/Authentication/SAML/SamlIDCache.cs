/*
 * Records SAML message IDs in the ServiceStack cache so that a repeated ID can be detected until
 * its expiry.
 */
using ComponentSpace.Saml2.Cache;
using ServiceStack.Caching;
using System;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication.SAML
{
    internal class SamlIDCache : IIDCache
    {
        private readonly ICacheClient _cacheClient;

        public SamlIDCache(ICacheClient cacheClient)
        {
            _cacheClient = cacheClient;
        }

        public Task<bool> AddAsync(string id, DateTime expirationDateTime)
        {
            // Cache Add stores the key only when it is absent, so the negation returns false for a
            // new ID and true for one already cached. For example, adding "id1" twice before it
            // expires returns false and then true.
            return Task.FromResult(!_cacheClient.Add(id, "SAML", expirationDateTime));
        }

        public Task RemoveAsync(string id)
        {
            _cacheClient.Remove(id);
            return Task.CompletedTask;
        }
    }
}
