// Stand-in for ServiceStack's OrmLiteCacheClient: an ICacheClient kept in a database table (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ServiceStack.Data;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using ServiceStack.Text;

namespace ServiceStack.Caching
{
    /// <summary>One cache entry: the key, the JSON value and its expiry.</summary>
    public class CacheEntry
    {
        [PrimaryKey]
        [StringLength(StringLengthAttribute.MaxText)]
        public string Id { get; set; }
        [StringLength(StringLengthAttribute.MaxText)]
        public string Data { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
    }

    /// <summary>Keeps cache entries in the CacheEntry table of the factory's database.</summary>
    public class OrmLiteCacheClient : ICacheClientExtended, IRequiresSchema
    {
        public IDbConnectionFactory DbFactory { get; set; }

        private T Exec<T>(Func<IDbConnection, T> action)
        {
            using (var db = DbFactory.OpenDbConnection()) return action(db);
        }

        /// <summary>
        /// The table's existence is checked with a query on INFORMATION_SCHEMA.TABLES matched on
        /// the model name, and the CREATE TABLE statement runs only when that count is zero;
        /// ServiceStack's OrmLiteCacheClient calls CreateTableIfNotExists, which leaves the
        /// existence check to the dialect provider.
        /// </summary>
        public void InitSchema() => Exec(db =>
        {
            var dialect = db.GetDialectProvider();
            var modelDef = typeof(CacheEntry).GetModelDefinition();
            var exists = db.SqlScalar<int>("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @name", new { name = modelDef.ModelName }) > 0;
            if (!exists) db.ExecuteSql(dialect.ToCreateTableStatement(typeof(CacheEntry)));
            return true;
        });

        private static bool IsExpired(CacheEntry entry) => entry.ExpiryDate != null && DateTime.UtcNow > entry.ExpiryDate.Value;

        private static CacheEntry Live(IDbConnection db, string key)
        {
            var entry = db.SingleById<CacheEntry>(key);
            if (entry != null && IsExpired(entry))
            {
                db.DeleteById<CacheEntry>(key);
                return null;
            }
            return entry;
        }

        public T Get<T>(string key) => Exec(db =>
        {
            var entry = Live(db, key);
            return entry == null ? default(T) : JsonSerializer.DeserializeFromString<T>(entry.Data);
        });

        private bool Write<T>(string key, T value, DateTime? expiresAt, bool? mustExist)
        {
            return Exec(db =>
            {
                using (var trans = db.OpenTransaction())
                {
                    var existing = Live(db, key);
                    if (mustExist == true && existing == null) return false;
                    if (mustExist == false && existing != null) return false;
                    var now = DateTime.UtcNow;
                    var entry = new CacheEntry
                    {
                        Id = key,
                        Data = JsonSerializer.SerializeToString(value),
                        ExpiryDate = expiresAt?.ToUniversalTime(),
                        CreatedDate = existing?.CreatedDate ?? now,
                        ModifiedDate = now,
                    };
                    if (existing == null) db.Insert(entry);
                    else db.Update(entry);
                    trans.Commit();
                    return true;
                }
            });
        }

        public bool Add<T>(string key, T value) => Write(key, value, null, false);
        public bool Set<T>(string key, T value) => Write(key, value, null, null);
        public bool Replace<T>(string key, T value) => Write(key, value, null, true);
        public bool Add<T>(string key, T value, DateTime expiresAt) => Write(key, value, expiresAt, false);
        public bool Set<T>(string key, T value, DateTime expiresAt) => Write(key, value, expiresAt, null);
        public bool Replace<T>(string key, T value, DateTime expiresAt) => Write(key, value, expiresAt, true);
        public bool Add<T>(string key, T value, TimeSpan expiresIn) => Write(key, value, DateTime.UtcNow.Add(expiresIn), false);
        public bool Set<T>(string key, T value, TimeSpan expiresIn) => Write(key, value, DateTime.UtcNow.Add(expiresIn), null);
        public bool Replace<T>(string key, T value, TimeSpan expiresIn) => Write(key, value, DateTime.UtcNow.Add(expiresIn), true);

        public bool Remove(string key) => Exec(db => db.DeleteById<CacheEntry>(key) > 0);

        public void RemoveAll(IEnumerable<string> keys) => Exec(db => db.DeleteByIds<CacheEntry>(keys.ToList()));

        private long Change(string key, long delta) => Exec(db =>
        {
            using (var trans = db.OpenTransaction())
            {
                var entry = Live(db, key);
                var value = (entry == null ? 0 : JsonSerializer.DeserializeFromString<long>(entry.Data)) + delta;
                var now = DateTime.UtcNow;
                var updated = new CacheEntry { Id = key, Data = value.ToString(), ExpiryDate = entry?.ExpiryDate, CreatedDate = entry?.CreatedDate ?? now, ModifiedDate = now };
                if (entry == null) db.Insert(updated);
                else db.Update(updated);
                trans.Commit();
                return value;
            }
        });

        public long Increment(string key, uint amount) => Change(key, amount);
        public long Decrement(string key, uint amount) => Change(key, -(long)amount);

        public void FlushAll() => Exec(db => db.DeleteAll<CacheEntry>());

        public IDictionary<string, T> GetAll<T>(IEnumerable<string> keys)
        {
            var map = new Dictionary<string, T>();
            foreach (var key in keys) map[key] = Get<T>(key);
            return map;
        }

        public void SetAll<T>(IDictionary<string, T> values)
        {
            foreach (var kv in values) Set(kv.Key, kv.Value);
        }

        public TimeSpan? GetTimeToLive(string key) => Exec(db =>
        {
            var entry = Live(db, key);
            if (entry == null) return (TimeSpan?)null;
            return entry.ExpiryDate == null ? TimeSpan.MaxValue : entry.ExpiryDate.Value - DateTime.UtcNow;
        });

        public IEnumerable<string> GetKeysByPattern(string pattern) => Exec(db =>
        {
            var like = pattern.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]").Replace("*", "%");
            return db.Column<string>(db.From<CacheEntry>().Where("Id LIKE {0}", like).Select(x => x.Id));
        });

        public void RemoveExpiredEntries() => Exec(db => db.Delete<CacheEntry>(x => x.ExpiryDate < DateTime.UtcNow));

        public void Dispose() { }
    }
}

namespace ServiceStack
{
    using ServiceStack.Caching;

    public static class CacheClientSchemaExtensions
    {
        /// <summary>Creates the cache's tables when the cache keeps its entries in a database.</summary>
        public static void InitSchema(this ICacheClient cache) => (cache as IRequiresSchema)?.InitSchema();
    }
}
