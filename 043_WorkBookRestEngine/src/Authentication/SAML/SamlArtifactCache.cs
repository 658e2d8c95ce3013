/*
 * Stores SAML artifact state in a ServiceStack cache with the given expiry; the work is
 * synchronous and each returned task is already complete.
 */
using System;
using System.Threading.Tasks;
using ComponentSpace.Saml2.Cache;
using ServiceStack.Caching;

namespace WorkBook.RestEngine.Authentication.SAML
{
    internal class SamlArtifactCache : IArtifactCache
    {
        private readonly ICacheClient _cacheClient;

        public SamlArtifactCache(ICacheClient cacheClient)
        {
            _cacheClient = cacheClient;
        }

        public Task AddAsync(string artifact, string artifactState, DateTime expirationDateTime)
        {
            _cacheClient.Add(artifact, artifactState, expirationDateTime);
            return Task.CompletedTask;
        }

        public Task<string> RemoveAsync(string artifact)
        {
            // Reads and then removes, so each artifact can be resolved only once.
            var value = _cacheClient.Get<string>(artifact);
            _cacheClient.Remove(artifact);
            return Task.FromResult(value);
        }
    }
}
