// Stand-in for ServiceStack's cache extension methods, the async adapter of a cache and the
// key-prefixing cache (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace ServiceStack.Caching
{
    public static class CacheClientExtensions
    {
        /// <summary>A glob ('*' any run, '?' one character) as an anchored regex.</summary>
        public static Regex GlobToRegex(string pattern) =>
            new Regex("^" + Regex.Escape(pattern ?? "*").Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.Singleline);

        private static ICacheClientExtended AssertExtended(ICacheClient cache) =>
            cache as ICacheClientExtended
            ?? throw new NotSupportedException($"{cache?.GetType().Name} does not implement ICacheClientExtended");

        public static IEnumerable<string> GetKeysByPattern(this ICacheClient cache, string pattern) =>
            AssertExtended(cache).GetKeysByPattern(pattern);

        public static IEnumerable<string> GetAllKeys(this ICacheClient cache) => cache.GetKeysByPattern("*");

        public static IEnumerable<string> GetKeysStartingWith(this ICacheClient cache, string prefix) =>
            cache.GetKeysByPattern(prefix + "*");

        /// <summary>Removes every entry whose key matches the glob pattern.</summary>
        public static void RemoveByPattern(this ICacheClient cache, string pattern)
        {
            if (cache is IRemoveByPattern canRemove)
            {
                canRemove.RemoveByPattern(pattern);
                return;
            }
            // In this stub, a cache that cannot remove by pattern has the keys matching the
            // pattern listed and removed one batch at a time. ServiceStack's RemoveByPattern
            // throws NotImplementedException for such a cache instead.
            cache.RemoveAll(cache.GetKeysByPattern(pattern).ToList());
        }

        public static TimeSpan? GetTimeToLive(this ICacheClient cache, string key) => AssertExtended(cache).GetTimeToLive(key);

        /// <summary>The cache seen through keys that all start with the prefix.</summary>
        public static ICacheClient WithPrefix(this ICacheClient cache, string prefix) => new CacheClientWithPrefix(cache, prefix);

        /// <summary>The cache's async face (the cache itself when it has one).</summary>
        public static ICacheClientAsync AsAsync(this ICacheClient cache) =>
            cache as ICacheClientAsync ?? new CacheClientAsyncWrapper(cache);

        /// <summary>Stores the value; without an expiry it does not expire.</summary>
        public static void Set<T>(this ICacheClient cache, string cacheKey, T value, TimeSpan? expireCacheIn)
        {
            if (expireCacheIn.HasValue)
                cache.Set(cacheKey, value, expireCacheIn.Value);
            else
                cache.Set(cacheKey, value);
        }

        public static Task SetAsync<T>(this ICacheClientAsync cache, string cacheKey, T value, TimeSpan? expireCacheIn, CancellationToken token = default) =>
            expireCacheIn.HasValue
                ? cache.SetAsync(cacheKey, value, expireCacheIn.Value, token)
                : cache.SetAsync(cacheKey, value, token);

        /// <summary>The value under the key, made and stored (with the expiry) when there is none.</summary>
        public static T GetOrCreate<T>(this ICacheClient cache, string key, TimeSpan expiresIn, Func<T> createFn)
        {
            var value = cache.Get<T>(key);
            if (Equals(value, default(T)))
            {
                value = createFn();
                cache.Set(key, value, expiresIn);
            }
            return value;
        }
    }

    /// <summary>A cache that can remove by pattern itself.</summary>
    public interface IRemoveByPattern
    {
        void RemoveByPattern(string pattern);
    }

    /// <summary>Runs a synchronous cache behind the async interface.</summary>
    public class CacheClientAsyncWrapper : ICacheClientAsync
    {
        public CacheClientAsyncWrapper(ICacheClient cache)
        {
            Cache = cache ?? throw new ArgumentNullException(nameof(cache));
        }

        public ICacheClient Cache { get; }

        public Task<bool> RemoveAsync(string key, CancellationToken token = default) => Task.FromResult(Cache.Remove(key));

        public Task RemoveAllAsync(IEnumerable<string> keys, CancellationToken token = default)
        {
            Cache.RemoveAll(keys);
            return Task.CompletedTask;
        }

        public Task<T> GetAsync<T>(string key, CancellationToken token = default) => Task.FromResult(Cache.Get<T>(key));

        public Task<long> IncrementAsync(string key, uint amount, CancellationToken token = default) => Task.FromResult(Cache.Increment(key, amount));

        public Task<long> DecrementAsync(string key, uint amount, CancellationToken token = default) => Task.FromResult(Cache.Decrement(key, amount));

        public Task<bool> AddAsync<T>(string key, T value, CancellationToken token = default) => Task.FromResult(Cache.Add(key, value));

        public Task<bool> SetAsync<T>(string key, T value, CancellationToken token = default) => Task.FromResult(Cache.Set(key, value));

        public Task<bool> ReplaceAsync<T>(string key, T value, CancellationToken token = default) => Task.FromResult(Cache.Replace(key, value));

        public Task<bool> AddAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = default) => Task.FromResult(Cache.Add(key, value, expiresAt));

        public Task<bool> SetAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = default) => Task.FromResult(Cache.Set(key, value, expiresAt));

        public Task<bool> ReplaceAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = default) => Task.FromResult(Cache.Replace(key, value, expiresAt));

        public Task<bool> AddAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = default) => Task.FromResult(Cache.Add(key, value, expiresIn));

        public Task<bool> SetAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = default) => Task.FromResult(Cache.Set(key, value, expiresIn));

        public Task<bool> ReplaceAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = default) => Task.FromResult(Cache.Replace(key, value, expiresIn));

        public Task FlushAllAsync(CancellationToken token = default)
        {
            Cache.FlushAll();
            return Task.CompletedTask;
        }

        public Task<IDictionary<string, T>> GetAllAsync<T>(IEnumerable<string> keys, CancellationToken token = default) => Task.FromResult(Cache.GetAll<T>(keys));

        public Task SetAllAsync<T>(IDictionary<string, T> values, CancellationToken token = default)
        {
            Cache.SetAll(values);
            return Task.CompletedTask;
        }

        public Task<TimeSpan?> GetTimeToLiveAsync(string key, CancellationToken token = default) => Task.FromResult(Cache.GetTimeToLive(key));

        public async IAsyncEnumerable<string> GetKeysByPatternAsync(string pattern, [EnumeratorCancellation] CancellationToken token = default)
        {
            foreach (var key in Cache.GetKeysByPattern(pattern))
            {
                token.ThrowIfCancellationRequested();
                yield return key;
            }
            await Task.CompletedTask;
        }

        public Task RemoveExpiredEntriesAsync(CancellationToken token = default)
        {
            (Cache as ICacheClientExtended)?.RemoveExpiredEntries();
            return Task.CompletedTask;
        }

        /// <summary>The wrapped cache is the host's; it stays alive.</summary>
        public ValueTask DisposeAsync() => default;
    }

    /// <summary>Puts a prefix before every key, so that several users of one cache keep apart.</summary>
    public class CacheClientWithPrefix : ICacheClientExtended, IRemoveByPattern
    {
        private readonly ICacheClient cache;

        public CacheClientWithPrefix(ICacheClient cache, string prefix)
        {
            this.cache = cache ?? throw new ArgumentNullException(nameof(cache));
            Prefix = prefix ?? string.Empty;
        }

        public string Prefix { get; }

        private string Key(string key) => Prefix + key;

        public bool Remove(string key) => cache.Remove(Key(key));

        public void RemoveAll(IEnumerable<string> keys) => cache.RemoveAll(keys.Select(Key));

        public T Get<T>(string key) => cache.Get<T>(Key(key));

        public long Increment(string key, uint amount) => cache.Increment(Key(key), amount);

        public long Decrement(string key, uint amount) => cache.Decrement(Key(key), amount);

        public bool Add<T>(string key, T value) => cache.Add(Key(key), value);

        public bool Set<T>(string key, T value) => cache.Set(Key(key), value);

        public bool Replace<T>(string key, T value) => cache.Replace(Key(key), value);

        public bool Add<T>(string key, T value, DateTime expiresAt) => cache.Add(Key(key), value, expiresAt);

        public bool Set<T>(string key, T value, DateTime expiresAt) => cache.Set(Key(key), value, expiresAt);

        public bool Replace<T>(string key, T value, DateTime expiresAt) => cache.Replace(Key(key), value, expiresAt);

        public bool Add<T>(string key, T value, TimeSpan expiresIn) => cache.Add(Key(key), value, expiresIn);

        public bool Set<T>(string key, T value, TimeSpan expiresIn) => cache.Set(Key(key), value, expiresIn);

        public bool Replace<T>(string key, T value, TimeSpan expiresIn) => cache.Replace(Key(key), value, expiresIn);

        /// <summary>Removes only this prefix's entries.</summary>
        public void FlushAll() => RemoveByPattern("*");

        public IDictionary<string, T> GetAll<T>(IEnumerable<string> keys)
        {
            var result = new Dictionary<string, T>();
            foreach (var key in keys)
                result[key] = Get<T>(key);
            return result;
        }

        public void SetAll<T>(IDictionary<string, T> values)
        {
            foreach (var entry in values)
                Set(entry.Key, entry.Value);
        }

        public TimeSpan? GetTimeToLive(string key) => cache.GetTimeToLive(Key(key));

        /// <summary>Keys of this prefix that match the pattern, without the prefix.</summary>
        public IEnumerable<string> GetKeysByPattern(string pattern) =>
            cache.GetKeysByPattern(Prefix + pattern).Select(k => k.Substring(Prefix.Length));

        public void RemoveExpiredEntries() => (cache as ICacheClientExtended)?.RemoveExpiredEntries();

        public void RemoveByPattern(string pattern) => cache.RemoveByPattern(Prefix + pattern);

        public void Dispose() => cache.Dispose();
    }
}

namespace ServiceStack
{
    using ServiceStack.Caching;

    public static class RequestCacheExtensions
    {
        private static readonly object registerLock = new object();

        /// <summary>The host's cache: the registered ICacheClient, else an in-memory one registered on first use.</summary>
        public static ICacheClient GetCacheClient(this IAppHost appHost)
        {
            var cache = appHost.TryResolve<ICacheClient>();
            if (cache != null)
                return cache;
            lock (registerLock)
            {
                cache = appHost.TryResolve<ICacheClient>();
                if (cache == null)
                {
                    cache = new MemoryCacheClient();
                    appHost.Container.Register(cache);
                }
                return cache;
            }
        }

        /// <summary>
        /// This stub ignores the request, so every request gets the host's single cache.
        /// ServiceStack passes the request to the app host's overridable GetCacheClient(IRequest),
        /// which can choose a cache per request.
        /// </summary>
        public static ICacheClient GetCacheClient(this IRequest req) => HostContext.AssertAppHost().GetCacheClient();

        public static ICacheClientAsync GetCacheClientAsync(this IRequest req) =>
            HostContext.AppHost.TryResolve<ICacheClientAsync>() ?? req.GetCacheClient().AsAsync();

        public static ICacheClientAsync GetCacheClientAsync(this IAppHost appHost) =>
            appHost.TryResolve<ICacheClientAsync>() ?? appHost.GetCacheClient().AsAsync();
    }
}
