// Stand-in for ServiceStack's ServiceStack.Caching.ICacheClientAsync (no registry serves ServiceStack).
// (On .NET Framework IAsyncDisposable and IAsyncEnumerable come from Microsoft.Bcl.AsyncInterfaces.)
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceStack.Caching
{
    /// <summary>The asynchronous face of a cache.</summary>
    public interface ICacheClientAsync : IAsyncDisposable
    {
        Task<bool> RemoveAsync(string key, CancellationToken token = default);

        Task RemoveAllAsync(IEnumerable<string> keys, CancellationToken token = default);

        Task<T> GetAsync<T>(string key, CancellationToken token = default);

        Task<long> IncrementAsync(string key, uint amount, CancellationToken token = default);

        Task<long> DecrementAsync(string key, uint amount, CancellationToken token = default);

        Task<bool> AddAsync<T>(string key, T value, CancellationToken token = default);

        Task<bool> SetAsync<T>(string key, T value, CancellationToken token = default);

        Task<bool> ReplaceAsync<T>(string key, T value, CancellationToken token = default);

        Task<bool> AddAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = default);

        Task<bool> SetAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = default);

        Task<bool> ReplaceAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = default);

        Task<bool> AddAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = default);

        Task<bool> SetAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = default);

        Task<bool> ReplaceAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = default);

        Task FlushAllAsync(CancellationToken token = default);

        Task<IDictionary<string, T>> GetAllAsync<T>(IEnumerable<string> keys, CancellationToken token = default);

        Task SetAllAsync<T>(IDictionary<string, T> values, CancellationToken token = default);

        Task<TimeSpan?> GetTimeToLiveAsync(string key, CancellationToken token = default);

        IAsyncEnumerable<string> GetKeysByPatternAsync(string pattern, CancellationToken token = default);

        Task RemoveExpiredEntriesAsync(CancellationToken token = default);
    }
}
