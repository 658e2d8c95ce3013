/*
 * Keeps cached values both in an in-process memory cache and in a database table of CacheDTO rows,
 * so a value missing from memory can still be read back from the table. Set and Replace write the
 * table before memory, and Remove, RemoveAll and FlushAll delete from the table before memory. Get
 * checks memory first, then queries the table for an unexpired row and renews rows marked as
 * sliding. Each table operation opens and disposes its own connection from the factory. Decrement,
 * Increment, GetAll and SetAll use memory only.
 */
namespace WorkBook.RestEngine
{
    using ServiceStack.CacheAccess;
    using ServiceStack.CacheAccess.Providers;
    using ServiceStack.OrmLite;
    using ServiceStack.Text;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Two-level cache: writes go to the database table first, then to the in-memory client, except
    /// Add, which writes the table only after the memory Add succeeds; reads fall back to the table
    /// when memory has no value.
    /// </summary>
    public class DatabaseCacheClient : ICacheClient
    {
        private OrmLiteConnectionFactory factory;
        /// <summary>
        /// Each instance owns its own memory client, so memory contents are not shared between
        /// instances; only the table is common to them.
        /// </summary>
        private MemoryCacheClient cacheclient = new MemoryCacheClient();

        public DatabaseCacheClient(OrmLiteConnectionFactory factory)
        {
            this.factory = factory;
        }
        public bool Add<T>(string key, T value, TimeSpan expiresIn)
        {
            // The database row is written only when the memory Add succeeds, so an existing key
            // keeps its stored value.
            var added = cacheclient.Add(key, value, expiresIn);
            if (added)
            {
                // The relative expiry becomes an absolute UTC time so Get can compare it with
                // UtcNow, e.g. 30 minutes at 10:00 UTC stores 10:30.
                InsertIntoDatabase<T>(key, value, DateTime.UtcNow.Add(expiresIn));
            }
            return added;
        }

        public bool Add<T>(string key, T value, DateTime expiresAt)
        {
            var added = cacheclient.Add(key, value, expiresAt);
            if (added)
            {
                InsertIntoDatabase(key, value, expiresAt);
            }
            return added;
        }

        public bool Add<T>(string key, T value)
        {
            var added = cacheclient.Add(key, value);
            if (added)
            {
                // With no expiry, InsertIntoDatabase stores a sliding row with a four-hour window.
                InsertIntoDatabase<T>(key, value);
            }
            return added;
        }

        public long Decrement(string key, uint amount)
        {
            return cacheclient.Decrement(key, amount);
        }

        public void FlushAll()
        {
            using (var con = factory.OpenDbConnection())
            {
                con.DeleteAll<CacheDTO>();
            }
            cacheclient.FlushAll();
        }

        public T Get<T>(string key)
        {
            var item = cacheclient.Get<T>(key);
            // For a non-nullable value type T this comparison is always false, so only reference
            // and nullable types fall through to the table.
            if (item == null)
            {
                using (var db = this.factory.OpenDbConnection())
                {
                    // A row matches when it has no expiry or expires later than now; expired rows
                    // are left in the table but ignored here.
                    var cache = db.FirstOrDefault<CacheDTO>("Id = {0} and (ExpireAt > {1} or ExpireAt is null)", key, DateTime.UtcNow);
                    if (cache == null)
                    {
                        return item;
                    }
                    if (cache.SlidingExpire)
                    {
                        // Each table hit on a sliding row pushes expiry to four hours from now,
                        // e.g. a read at 12:00 moves it to 16:00. The value found is not copied
                        // into memory, so later Gets for the key query the table again.
                        cache.ExpireAt = DateTime.UtcNow.AddHours(4);
                        db.Update(cache);
                    }
                    // The column holds text produced by SerializeToString in InsertIntoDatabase,
                    // read back with the matching ServiceStack JSON serializer.
                    item = JsonSerializer.DeserializeFromString<T>(cache.Value);                    
                }
            }
            return item;
        }

        public IDictionary<string, T> GetAll<T>(IEnumerable<string> keys)
        {
            // Keys held only in the table are absent from the returned dictionary.
            return cacheclient.GetAll<T>(keys);
        }

        public long Increment(string key, uint amount)
        {
            return cacheclient.Increment(key, amount);
        }

        public bool Remove(string key)
        {
            using (var con = factory.OpenDbConnection())
            {
                // The row is deleted even when memory lacks the key, but the return value reflects
                // memory only.
                con.Delete<CacheDTO>(p => p.Id == key);
            }
            return cacheclient.Remove(key);
        }

        public void RemoveAll(IEnumerable<string> keys)
        {
            // The keys are materialised once so a lazy sequence is enumerated once and both stores
            // see the same keys.
            var keyList = keys.ToList();
            using (var con = factory.OpenDbConnection())
            {
                foreach (var key in keyList)
                {
                    con.Delete<CacheDTO>(p => p.Id == key);
                }
            }
            cacheclient.RemoveAll(keyList);
        }

        public bool Replace<T>(string key, T value, TimeSpan expiresIn)
        {
            // The row is written whether or not memory holds the key; the result comes only from
            // memory's Replace.
            InsertIntoDatabase<T>(key, value, DateTime.UtcNow.Add(expiresIn));
            return cacheclient.Replace(key, value, expiresIn);
        }

        public bool Replace<T>(string key, T value, DateTime expiresAt)
        {
            InsertIntoDatabase(key, value, expiresAt);
            return cacheclient.Replace(key, value, expiresAt);
        }

        public bool Replace<T>(string key, T value)
        {
            InsertIntoDatabase<T>(key, value);
            return cacheclient.Replace(key, value);
        }

        public bool Set<T>(string key, T value, TimeSpan expiresIn)
        {
            InsertIntoDatabase<T>(key, value, DateTime.UtcNow.Add(expiresIn));
            return cacheclient.Set(key, value, expiresIn);
        }

        public bool Set<T>(string key, T value, DateTime expiresAt)
        {
            InsertIntoDatabase(key, value, expiresAt);
            return cacheclient.Set(key, value, expiresAt);
        }

        public bool Set<T>(string key, T value)
        {
            InsertIntoDatabase<T>(key, value);
            return cacheclient.Set(key, value);
        }

        public void SetAll<T>(IDictionary<string, T> values)
        {
            // These values go to memory only and are not persisted to the table.
            cacheclient.SetAll(values);
        }

        public void Dispose()
        {
            // Only the memory client is released; the connection factory is not disposed here.
            cacheclient.Dispose();
        }

        /// <summary>
        /// Replaces any row for the key by deleting it and inserting a new one, which keeps at most
        /// one row per key. A null expiry yields a sliding row.
        /// </summary>
        void InsertIntoDatabase<T>(string key, T value, DateTime? expire = null)
        {
            using (IDbConnection con = factory.OpenDbConnection())
            {
                var cache = con.FirstOrDefault<CacheDTO>("Id = {0}", key);
                if (cache != null)
                {
                    con.Delete(cache);
                }

                cache = new CacheDTO
                {
                    Id = key,
                    Value = value.SerializeToString()
                };
                if (expire.HasValue)
                {
                    cache.ExpireAt = expire.Value;
                }
                else
                {
                    // The sliding flag lets Get extend this four-hour window on each table read.
                    cache.ExpireAt = DateTime.UtcNow.AddHours(4);
                    cache.SlidingExpire = true;
                }
                con.Insert(cache);
            }
        }
    }
}
