// Stand-in for ServiceStack's MemoryCacheClient, the in-process cache with expiry (no registry
// serves ServiceStack).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace ServiceStack.Caching
{
    /// <summary>
    /// Keeps entries in memory; an entry past its expiry is gone (removed when it is next touched,
    /// or by <see cref="RemoveExpiredEntries"/>). Values are kept as given (not copied).
    /// </summary>
    public class MemoryCacheClient : ICacheClientExtended
    {
        private readonly ConcurrentDictionary<string, CacheEntry> memory = new ConcurrentDictionary<string, CacheEntry>();

        /// <summary>When set, Dispose empties the cache (by default the cache outlives a using block).</summary>
        public bool FlushOnDispose { get; set; }

        private sealed class CacheEntry
        {
            private object value;

            public CacheEntry(object value, DateTime? expiresAt)
            {
                this.value = value;
                ExpiresAt = expiresAt;
                LastModifiedTicks = DateTime.UtcNow.Ticks;
            }

            public DateTime? ExpiresAt { get; set; }

            public long LastModifiedTicks { get; private set; }

            public bool HasExpired => ExpiresAt != null && ExpiresAt.Value <= DateTime.UtcNow;

            public object Value
            {
                get => value;
                set
                {
                    this.value = value;
                    LastModifiedTicks = DateTime.UtcNow.Ticks;
                }
            }
        }

        private bool TryGetLive(string key, out CacheEntry entry)
        {
            if (memory.TryGetValue(key, out entry))
            {
                if (!entry.HasExpired)
                    return true;
                memory.TryRemove(key, out _);
            }
            entry = null;
            return false;
        }

        private static DateTime? ToExpiry(TimeSpan expiresIn) => DateTime.UtcNow.Add(expiresIn);

        private static DateTime? ToExpiry(DateTime expiresAt) => expiresAt.Kind == DateTimeKind.Local ? expiresAt.ToUniversalTime() : expiresAt;

        private bool CacheAdd(string key, object value, DateTime? expiresAt)
        {
            if (TryGetLive(key, out _))
                return false;
            return memory.TryAdd(key, new CacheEntry(value, expiresAt)) || CacheAddAfterRace(key, value, expiresAt);
        }

        private bool CacheAddAfterRace(string key, object value, DateTime? expiresAt)
        {
            // Another writer got in first: the key is in use unless that entry has already expired.
            if (TryGetLive(key, out _))
                return false;
            return memory.TryAdd(key, new CacheEntry(value, expiresAt));
        }

        private bool CacheSet(string key, object value, DateTime? expiresAt)
        {
            memory[key] = new CacheEntry(value, expiresAt);
            return true;
        }

        private bool CacheReplace(string key, object value, DateTime? expiresAt)
        {
            if (!TryGetLive(key, out _))
                return false;
            memory[key] = new CacheEntry(value, expiresAt);
            return true;
        }

        public bool Remove(string key) => memory.TryRemove(key, out var entry) && !entry.HasExpired;

        public void RemoveAll(IEnumerable<string> keys)
        {
            foreach (var key in keys)
                Remove(key);
        }

        public object Get(string key) => TryGetLive(key, out var entry) ? entry.Value : null;

        public T Get<T>(string key)
        {
            var value = Get(key);
            if (value == null)
                return default;
            if (value is T typed)
                return typed;
            return value.ConvertTo<T>();
        }

        private long UpdateCounter(string key, long delta)
        {
            while (true)
            {
                if (!TryGetLive(key, out var entry))
                {
                    if (memory.TryAdd(key, new CacheEntry(delta, null)))
                        return delta;
                    continue;
                }
                lock (entry)
                {
                    var current = Convert.ToInt64(entry.Value);
                    var next = current + delta;
                    entry.Value = next;
                    return next;
                }
            }
        }

        public long Increment(string key, uint amount) => UpdateCounter(key, amount);

        public long Decrement(string key, uint amount) => UpdateCounter(key, -amount);

        public bool Add<T>(string key, T value) => CacheAdd(key, value, null);

        public bool Set<T>(string key, T value) => CacheSet(key, value, null);

        public bool Replace<T>(string key, T value) => CacheReplace(key, value, null);

        public bool Add<T>(string key, T value, DateTime expiresAt) => CacheAdd(key, value, ToExpiry(expiresAt));

        public bool Set<T>(string key, T value, DateTime expiresAt) => CacheSet(key, value, ToExpiry(expiresAt));

        public bool Replace<T>(string key, T value, DateTime expiresAt) => CacheReplace(key, value, ToExpiry(expiresAt));

        public bool Add<T>(string key, T value, TimeSpan expiresIn) => CacheAdd(key, value, ToExpiry(expiresIn));

        public bool Set<T>(string key, T value, TimeSpan expiresIn) => CacheSet(key, value, ToExpiry(expiresIn));

        public bool Replace<T>(string key, T value, TimeSpan expiresIn) => CacheReplace(key, value, ToExpiry(expiresIn));

        public void FlushAll() => memory.Clear();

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

        public TimeSpan? GetTimeToLive(string key)
        {
            if (!TryGetLive(key, out var entry))
                return null;
            if (entry.ExpiresAt == null)
                return TimeSpan.MaxValue;
            return entry.ExpiresAt.Value - DateTime.UtcNow;
        }

        public IEnumerable<string> GetKeysByPattern(string pattern)
        {
            var regex = CacheClientExtensions.GlobToRegex(pattern);
            foreach (var pair in memory.ToArray())
            {
                if (!pair.Value.HasExpired && regex.IsMatch(pair.Key))
                    yield return pair.Key;
            }
        }

        public void RemoveExpiredEntries()
        {
            foreach (var pair in memory.ToArray())
            {
                if (pair.Value.HasExpired)
                    memory.TryRemove(pair.Key, out _);
            }
        }

        public void Dispose()
        {
            if (FlushOnDispose)
                FlushAll();
        }
    }
}
