/*
 * Sets up the ServiceStack host for the report website. Configure stores the configured connection
 * string in AppSettings and registers an OrmLite connection factory and a memory access cache. It
 * then picks a cache client, Redis when RedisHost is set and an OrmLite table cache otherwise, and
 * initialises its schema. The logger factory passed to the constructor is registered last, and
 * handlers such as Fonts resolve it from there.
 */
using System.Configuration;
using System.Web;
using System.Reflection;
using ServiceStack;
using ServiceStack.Web;
using Funq;
using ServiceStack.Redis;
using static ServiceStack.RedisServerEvents;
using ServiceStack.Auth;
using System.Data.Common;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
using ServiceStack.Configuration;
using ServiceStack.Data;
using ServiceStack.Logging;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess;
using WorkBook.Report.Server;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;

namespace WorkBook.Report.WebSite
{
    public class ReportWebsiteAppHost : AppHostBase
    {
        readonly ILoggerFactory loggerFactory;

        public static void PreApplicationStartMethod()
        {
            try
            {
                // Any failure here is ignored so startup carries on.
                MicrosoftDataSqlClientLoader.SniLoader.ForceShadowNativeAssembly();
            }
            catch
            {
                // Fail silent!
            }
        }

        public ReportWebsiteAppHost(ILoggerFactory loggerFactory) : base("WorkBook Report Website Service", typeof(Global).Assembly)
        {
            this.loggerFactory = loggerFactory;
        }

        public override void Configure(Container container)
        {
            OrmLiteConfiguration.Configure();

            AppSettings.Set<string>("ConnectionString", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);

            container.Register<IDbConnectionFactory>(c =>
                new OrmLiteConnectionFactory(AppSettings.Get<string>("ConnectionString"))
            );

            var builder = new SqlConnectionStringBuilder(AppSettings.Get<string>("ConnectionString"));

            // Keys are prefixed with RedisCachePrefix when it is set, otherwise with the database
            // name from the connection string, plus an underscore; a database named Reports gives
            // Reports_.
            var redisPrefix = (!string.IsNullOrEmpty(ConfigurationManager.AppSettings.Get("RedisCachePrefix")) ? ConfigurationManager.AppSettings.Get("RedisCachePrefix") : builder.InitialCatalog) + "_";

            container.Register(new WorkBook.Shared.DataAccess.Helpers.MemoryAccessCache());
            if (!setupRedisCache(container, redisPrefix))
            {
                container.RegisterAs<OrmLiteCacheClient, ICacheClient>();
            }
            // Runs on whichever client was registered, after setupRedisCache has had its chance to
            // register Redis.
            container.Resolve<ICacheClient>().InitSchema();
            container.Register(loggerFactory);
        }

        private bool setupRedisCache(Container container, string redisPrefix)
        {
            var redisHost = ConfigurationManager.AppSettings.Get("RedisHost");
            if (string.IsNullOrEmpty(redisHost))
                return false;

            var manager = new RedisManagerPool(redisHost);


            // These RedisIndex names are static, so each call adds the prefix again; Configure has
            // to run only once per process.
            RedisIndex.ActiveSubscriptionsSet = redisPrefix + RedisIndex.ActiveSubscriptionsSet;
            RedisIndex.Subscription = redisPrefix + RedisIndex.Subscription;
            RedisIndex.ChannelSet = redisPrefix + RedisIndex.ChannelSet;
            RedisIndex.UserIdSet = redisPrefix + RedisIndex.UserIdSet;
            RedisIndex.SessionSet = redisPrefix + RedisIndex.SessionSet;
            RedisIndex.UserNameSet = redisPrefix + RedisIndex.UserNameSet;

            container.Register<IRedisClientsManager>(manager);
            // The same prefixed Redis cache is registered both under the name RedisCacheClient and
            // as the default ICacheClient.
            container.Register<ICacheClient>("RedisCacheClient", c => c.Resolve<IRedisClientsManager>().GetCacheClient().WithPrefix(redisPrefix));
            container.Register<ICacheClient>(c => c.Resolve<IRedisClientsManager>().GetCacheClient().WithPrefix(redisPrefix));
            container.Register<IServerEvents>(c => new RedisServerEvents(c.Resolve<IRedisClientsManager>()));
            // Server events are started here, once Redis is registered.
            container.Resolve<IServerEvents>().Start();
            return true;
        }
    }
}
