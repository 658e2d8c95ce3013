/*
 * Checks how Oauth2StateManager keeps OAuth2 state in an ICacheClient. A state written twice under
 * one key keeps the later value with a five-minute expiry, and reading a state removes it.
 * RecordingCache backs the manager with a dictionary and supports only the members these tests
 * use.
 */
using System;
using System.Collections.Generic;
using ServiceStack.Caching;
using WorkBook.Settings.BusinessModel.Oauth2;
using Xunit;

namespace WorkBook.Tests.SettingsBusinessModel;

public class Oauth2StateManagerTests
{
    /// <summary>A dictionary behind ICacheClient that records the expiry each entry was added with.</summary>
    private sealed class RecordingCache : ICacheClient
    {
        public readonly Dictionary<string, object> Entries = new();
        /// <summary>
        /// Holds, per key, the TimeSpan given to the expiring Add. The other write members record
        /// no expiry.
        /// </summary>
        public readonly Dictionary<string, TimeSpan> ExpiresIn = new();

        /// <summary>
        /// A missing key gives default(T), which is null for a class; the consumption test checks
        /// for that.
        /// </summary>
        public T Get<T>(string key) => Entries.TryGetValue(key, out var v) ? (T)v : default;
        public bool Remove(string key) => Entries.Remove(key);
        public bool Add<T>(string key, T value, TimeSpan expiresIn)
        {
            // A key already present is refused, and its recorded expiry is left as it was.
            if (!Entries.TryAdd(key, value)) return false;
            ExpiresIn[key] = expiresIn;
            return true;
        }
        public void RemoveAll(IEnumerable<string> keys) { foreach (var k in keys) Remove(k); }
        /// <summary>
        /// The members that throw NotSupportedException make a test fail if the manager calls them.
        /// </summary>
        public long Increment(string key, uint amount) => throw new NotSupportedException();
        public long Decrement(string key, uint amount) => throw new NotSupportedException();
        public bool Add<T>(string key, T value) => Entries.TryAdd(key, value);
        /// <summary>
        /// Set overwrites the value without touching ExpiresIn.
        /// </summary>
        public bool Set<T>(string key, T value) { Entries[key] = value; return true; }
        public bool Replace<T>(string key, T value) => throw new NotSupportedException();
        public bool Add<T>(string key, T value, DateTime expiresAt) => throw new NotSupportedException();
        public bool Set<T>(string key, T value, DateTime expiresAt) => throw new NotSupportedException();
        public bool Replace<T>(string key, T value, DateTime expiresAt) => throw new NotSupportedException();
        public bool Set<T>(string key, T value, TimeSpan expiresIn) => throw new NotSupportedException();
        public bool Replace<T>(string key, T value, TimeSpan expiresIn) => throw new NotSupportedException();
        public void FlushAll() => Entries.Clear();
        public IDictionary<string, T> GetAll<T>(IEnumerable<string> keys) => throw new NotSupportedException();
        public void SetAll<T>(IDictionary<string, T> values) => throw new NotSupportedException();
        public void Dispose() { }
    }

    [Fact]
    public void NewStateReplacesOldOneAndExpiresAfterFiveMinutes()
    {
        var cache = new RecordingCache();
        var manager = new Oauth2StateManager(cache);

        manager.CacheStateData("s1", new StateDetails(1, "first", 10, 1));
        // The same key "s1" is written twice. This cache's Add refuses an existing key, so if
        // "second" is kept, the second write did not go through Add alone.
        manager.CacheStateData("s1", new StateDetails(2, "second", 10, 1));

        // The manager stores the state under its key prefixed with "oauth2request_", not under the
        // bare state string.
        Assert.Equal("second", cache.Get<StateDetails>("oauth2request_s1").Name);
        Assert.Equal(TimeSpan.FromMinutes(5), cache.ExpiresIn["oauth2request_s1"]);
    }

    [Fact]
    public void ReadingTheStateConsumesIt()
    {
        var manager = new Oauth2StateManager(new RecordingCache());
        manager.CacheStateData("s1", new StateDetails(1, "first", 10, 1));

        // The first read returns the state stored for "s1".
        Assert.Equal(1, manager.GetStateDetailsFromCache("s1").ResourceId);
        // The second read finds nothing, so the first read removed the entry.
        Assert.Null(manager.GetStateDetailsFromCache("s1"));
    }
}
