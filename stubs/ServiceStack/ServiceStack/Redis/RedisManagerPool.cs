// Stand-in for ServiceStack.Redis client types (no registry serves ServiceStack): IRedisClientsManager,
// RedisManagerPool and the Redis-backed ICacheClient, handing on to the served StackExchange.Redis
// client. The connection is made on first use and fails there when no Redis server answers.
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.Caching;
using ServiceStack.Text;
using StackExchange.Redis;

namespace ServiceStack.Redis
{
    /// <summary>
    /// Unlike ServiceStack.Redis's IRedisClientsManager, which hands out pooled IRedisClient
    /// instances through GetClient and GetReadOnlyClient, this stub offers no client of its own and
    /// instead exposes the StackExchange.Redis connection.
    /// </summary>
    public interface IRedisClientsManager : IDisposable
    {
        /// <summary>A cache kept in the Redis server.</summary>
        ICacheClient GetCacheClient();

        /// <summary>The Redis connection (made on first use).</summary>
        IConnectionMultiplexer GetConnection();
    }

    /// <summary>Connections to the Redis host(s) ("host:port", comma-separated, or a StackExchange.Redis configuration string).</summary>
    public class RedisManagerPool : IRedisClientsManager
    {
        private readonly Lazy<ConnectionMultiplexer> connection;

        public RedisManagerPool(string host)
            : this(new[] { host })
        {
        }

        public RedisManagerPool(IEnumerable<string> hosts)
        {
            Hosts = (hosts ?? throw new ArgumentNullException(nameof(hosts))).Where(h => !string.IsNullOrWhiteSpace(h)).ToArray();
            if (Hosts.Length == 0)
                throw new ArgumentException("No Redis host given.", nameof(hosts));
            connection = new Lazy<ConnectionMultiplexer>(Connect);
        }

        public string[] Hosts { get; }

        private ConnectionMultiplexer Connect()
        {
            var options = ConfigurationOptions.Parse(string.Join(",", Hosts.Select(ToEndpoint)));
            return ConnectionMultiplexer.Connect(options);
        }

        /// <summary>"redis://host:port" and "host:port" both give "host:port".</summary>
        private static string ToEndpoint(string host)
        {
            var value = host.Trim();
            if (value.StartsWith("redis://", StringComparison.OrdinalIgnoreCase))
                value = value.Substring("redis://".Length);
            // Everything up to the last '@' is cut off, so a password given in
            // ServiceStack.Redis's "password@host:port" form is never sent to the server here.
            var at = value.LastIndexOf('@');
            return at >= 0 ? value.Substring(at + 1) : value;
        }

        public IConnectionMultiplexer GetConnection() => connection.Value;

        public ICacheClient GetCacheClient() => new RedisCacheClient(this);

        public void Dispose()
        {
            if (connection.IsValueCreated)
                connection.Value.Dispose();
        }
    }

    /// <summary>An ICacheClient on the Redis server: values as JSON strings, expiry as the key's TTL.</summary>
    public class RedisCacheClient : ICacheClientExtended, IRemoveByPattern
    {
        private readonly IRedisClientsManager manager;

        public RedisCacheClient(IRedisClientsManager manager)
        {
            this.manager = manager ?? throw new ArgumentNullException(nameof(manager));
        }

        private IDatabase Db => manager.GetConnection().GetDatabase();

        private static RedisValue Serialize<T>(T value) => JsonSerializer.SerializeToString(value);

        private static T Deserialize<T>(RedisValue value) => value.IsNullOrEmpty ? default : JsonSerializer.DeserializeFromString<T>(value.ToString());

        public bool Remove(string key) => Db.KeyDelete(key);

        public void RemoveAll(IEnumerable<string> keys) => Db.KeyDelete(keys.Select(k => (RedisKey)k).ToArray());

        public T Get<T>(string key) => Deserialize<T>(Db.StringGet(key));

        public long Increment(string key, uint amount) => Db.StringIncrement(key, amount);

        public long Decrement(string key, uint amount) => Db.StringDecrement(key, amount);

        private bool Store<T>(string key, T value, TimeSpan? expiry, When when) => Db.StringSet(key, Serialize(value), expiry, when);

        private static TimeSpan? Until(DateTime expiresAt) =>
            (expiresAt.Kind == DateTimeKind.Local ? expiresAt.ToUniversalTime() : expiresAt) - DateTime.UtcNow;

        public bool Add<T>(string key, T value) => Store(key, value, null, When.NotExists);

        public bool Set<T>(string key, T value) => Store(key, value, null, When.Always);

        public bool Replace<T>(string key, T value) => Store(key, value, null, When.Exists);

        public bool Add<T>(string key, T value, DateTime expiresAt) => Store(key, value, Until(expiresAt), When.NotExists);

        public bool Set<T>(string key, T value, DateTime expiresAt) => Store(key, value, Until(expiresAt), When.Always);

        public bool Replace<T>(string key, T value, DateTime expiresAt) => Store(key, value, Until(expiresAt), When.Exists);

        public bool Add<T>(string key, T value, TimeSpan expiresIn) => Store(key, value, expiresIn, When.NotExists);

        public bool Set<T>(string key, T value, TimeSpan expiresIn) => Store(key, value, expiresIn, When.Always);

        public bool Replace<T>(string key, T value, TimeSpan expiresIn) => Store(key, value, expiresIn, When.Exists);

        /// <summary>Empties the Redis database (as FLUSHDB).</summary>
        public void FlushAll()
        {
            var connection = manager.GetConnection();
            // Only the current database of each endpoint is flushed, while ServiceStack.Redis's
            // cache client sends FLUSHALL, which empties every database on the server.
            foreach (var endpoint in connection.GetEndPoints())
                connection.GetServer(endpoint).FlushDatabase();
        }

        public IDictionary<string, T> GetAll<T>(IEnumerable<string> keys)
        {
            var keyList = keys.ToList();
            var values = Db.StringGet(keyList.Select(k => (RedisKey)k).ToArray());
            var result = new Dictionary<string, T>();
            for (var i = 0; i < keyList.Count; i++)
                result[keyList[i]] = Deserialize<T>(values[i]);
            return result;
        }

        public void SetAll<T>(IDictionary<string, T> values)
        {
            foreach (var entry in values)
                Set(entry.Key, entry.Value);
        }

        public TimeSpan? GetTimeToLive(string key)
        {
            if (!Db.KeyExists(key))
                return null;
            return Db.KeyTimeToLive(key) ?? TimeSpan.MaxValue;
        }

        public IEnumerable<string> GetKeysByPattern(string pattern)
        {
            var connection = manager.GetConnection();
            foreach (var endpoint in connection.GetEndPoints())
            {
                var server = connection.GetServer(endpoint);
                if (server.IsReplica)
                    continue;
                foreach (var key in server.Keys(pattern: pattern))
                    yield return key.ToString();
            }
        }

        /// <summary>Redis removes expired keys itself.</summary>
        public void RemoveExpiredEntries()
        {
        }

        public void RemoveByPattern(string pattern) => RemoveAll(GetKeysByPattern(pattern).ToList());

        public void Dispose()
        {
        }
    }
}
