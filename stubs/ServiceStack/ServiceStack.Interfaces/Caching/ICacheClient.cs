// Stand-in for ServiceStack's ServiceStack.Caching.ICacheClient (no registry serves ServiceStack).
using System;
using System.Collections.Generic;

namespace ServiceStack.Caching
{
    /// <summary>A key/value cache with optional expiry.</summary>
    public interface ICacheClient : IDisposable
    {
        /// <summary>Removes the entry; true if there was one.</summary>
        bool Remove(string key);

        void RemoveAll(IEnumerable<string> keys);

        /// <summary>The entry's value, or default(T) when there is none or it has expired.</summary>
        T Get<T>(string key);

        long Increment(string key, uint amount);

        long Decrement(string key, uint amount);

        /// <summary>Adds the entry only if the key is not in use; true if it was added.</summary>
        bool Add<T>(string key, T value);

        /// <summary>Adds or overwrites the entry.</summary>
        bool Set<T>(string key, T value);

        /// <summary>Overwrites the entry only if the key is in use.</summary>
        bool Replace<T>(string key, T value);

        bool Add<T>(string key, T value, DateTime expiresAt);

        bool Set<T>(string key, T value, DateTime expiresAt);

        bool Replace<T>(string key, T value, DateTime expiresAt);

        bool Add<T>(string key, T value, TimeSpan expiresIn);

        bool Set<T>(string key, T value, TimeSpan expiresIn);

        bool Replace<T>(string key, T value, TimeSpan expiresIn);

        void FlushAll();

        IDictionary<string, T> GetAll<T>(IEnumerable<string> keys);

        void SetAll<T>(IDictionary<string, T> values);
    }

    /// <summary>What a cache can tell about its keys beyond ICacheClient.</summary>
    public interface ICacheClientExtended : ICacheClient
    {
        /// <summary>Time left before the entry expires; null when it has none or does not exist.</summary>
        TimeSpan? GetTimeToLive(string key);

        /// <summary>Keys matching a glob pattern ('*' any run of characters).</summary>
        IEnumerable<string> GetKeysByPattern(string pattern);

        void RemoveExpiredEntries();
    }
}
