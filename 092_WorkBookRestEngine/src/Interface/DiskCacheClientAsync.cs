/*
 * Implements the async disk-cache interface by forwarding every call to an inner client built on
 * demand by an async factory. The first call of any member awaits the factory and stores the
 * result in a field, and later calls reuse it. Each member awaits the client, then awaits the
 * inner call with the same arguments and cancellation token and returns its result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using ServiceStack.Caching;

namespace WorkBook.RestEngine.Interface
{
    public class DiskCacheClientAsync : IDiskCacheClient
    {
        /// <summary>
        /// The factory is awaited on the first call that finds no stored client. If it throws,
        /// nothing is stored, so the next call runs it again.
        /// </summary>
        private readonly Func<Task<IDiskCacheClient>> _cacheConstructor;

        /// <summary>
        /// Null until the factory first completes; after that, every member forwards to this
        /// instance.
        /// </summary>
        private IDiskCacheClient diskCache;

        public DiskCacheClientAsync(Func<Task<IDiskCacheClient>> cacheConstructor)
        {
            this._cacheConstructor = cacheConstructor;
        }

        async Task<IDiskCacheClient> GetClient()
        {
            // The null check and the assignment are separate steps with no lock. Calls that start
            // before the first construction finishes each run the factory, and the one that
            // finishes last is the one kept.
            diskCache ??= await _cacheConstructor();

            return diskCache;
        }

        public async Task<bool> AddAsync<T>(string key, T value, CancellationToken token = default(CancellationToken))
        {
            // The cancellation token goes only to the inner call. It is not handed to the factory,
            // so it cannot cancel construction.
            return await (await GetClient()).AddAsync(key, value, token);
        }

        public async Task<bool> AddAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = default)
        {
            return await (await GetClient()).AddAsync(key, value, expiresAt, token);
        }

        public async Task<bool> AddAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = default)
        {
            return await (await GetClient()).AddAsync(key, value, expiresIn, token);
        }

        public async Task<long> DecrementAsync(string key, uint amount, CancellationToken token = default)
        {
            return await (await GetClient()).DecrementAsync(key, amount, token);
        }

        public async ValueTask DisposeAsync()
        {
            // If no call has built the inner client yet, disposing first runs the factory and then
            // disposes the new client.
            await (await GetClient()).DisposeAsync();
        }

        public async Task FlushAllAsync(CancellationToken token = default(CancellationToken))
        {
            await (await GetClient()).FlushAllAsync(token);
        }

        public async Task<IDictionary<string, T>> GetAllAsync<T>(IEnumerable<string> keys, CancellationToken token = default(CancellationToken))
        {
            return await (await GetClient()).GetAllAsync<T>(keys, token);
        }

        public async Task<T> GetAsync<T>(string key, CancellationToken token = default(CancellationToken))
        {
            return await (await GetClient()).GetAsync<T>(key, token);
        }

        public async IAsyncEnumerable<string> GetKeysByPatternAsync(string pattern, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken token = default)
        {
            // EnumeratorCancellation lets a token supplied through WithCancellation reach this
            // parameter. The client is resolved only when enumeration starts, and keys are
            // streamed one at a time rather than collected first.
            await foreach (var key in (await GetClient()).GetKeysByPatternAsync(pattern, token))
            {
                yield return key;
            }
        }

        public async Task<TimeSpan?> GetTimeToLiveAsync(string key, CancellationToken token = default)
        {
            return await (await GetClient()).GetTimeToLiveAsync(key, token);
        }

        public async Task<long> IncrementAsync(string key, uint amount, CancellationToken token = default)
        {
            return await (await GetClient()).IncrementAsync(key, amount, token);
        }

        public async Task RemoveAllAsync(IEnumerable<string> keys, CancellationToken token = default(CancellationToken))
        {
            await (await GetClient()).RemoveAllAsync(keys, token);
        }

        public async Task<bool> RemoveAsync(string key, CancellationToken token = default(CancellationToken))
        {
            return await (await GetClient()).RemoveAsync(key, token);
        }

        public async Task RemoveExpiredEntriesAsync(CancellationToken token = default(CancellationToken))
        {
            await (await GetClient()).RemoveExpiredEntriesAsync(token);
        }

        public async Task<bool> ReplaceAsync<T>(string key, T value, CancellationToken token = default(CancellationToken))
        {
            return await (await GetClient()).ReplaceAsync(key, value, token);
        }

        public async Task<bool> ReplaceAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = default)
        {
            return await (await GetClient()).ReplaceAsync(key, value, expiresAt, token);
        }

        public async Task<bool> ReplaceAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = default)
        {
            return await (await GetClient()).ReplaceAsync(key, value, expiresIn, token);
        }

        public async Task SetAllAsync<T>(IDictionary<string, T> values, CancellationToken token = default(CancellationToken))
        {
            await (await GetClient()).SetAllAsync(values, token);
        }

        public async Task<bool> SetAsync<T>(string key, T value, CancellationToken token = default(CancellationToken))
        {
            return await (await GetClient()).SetAsync(key, value, token);
        }

        public async Task<bool> SetAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = default)
        {
            return await (await GetClient()).SetAsync(key, value, expiresAt, token);
        }

        public async Task<bool> SetAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = default)
        {
            return await (await GetClient()).SetAsync(key, value, expiresIn, token);
        }
    }
}
