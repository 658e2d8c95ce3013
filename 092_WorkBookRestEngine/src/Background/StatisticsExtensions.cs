/*
 * Decides whether usage statistics should be sent: the resolved database must report itself as
 * production, the connection must not be judged local, and the DisableStatistics setting must be
 * false. The parameterless overload resolves settings and the local-host check itself; the other
 * accepts both.
 */
using System.Data;
using Microsoft.Extensions.Logging;
using WorkBook.RestEngine.Shared.Configuration;
using ServiceStack;
using ServiceStack.Configuration;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
// using WorkBook.RestEngine.Shared.DTO.SignalR.UsageStatistics; (namespace held by no part)

namespace WorkBook.RestEngine.Background
{
    public static class StatisticsExtensions
    {
        public static bool ShouldSendStatistics(this IResolver host)
        {
            var settings = host.TryResolve<IApplicationSettings>();
            return ShouldSendStatistics(host, settings, WorkBookExtensions.IsLocalHost);
        }

        public static bool ShouldSendStatistics(this IResolver host, IApplicationSettings settings, Func<IDbConnection, bool> isLocalHost)
        {
            // The connection is disposed when the method returns.
            using var connection = GetConnection(host);
            // With no connection factory registered, the connection is null, IsProductionDatabase
            // gives null, this comparison is false, and the && stops before isLocalHost is called.
            return IsProductionDatabase(connection) == true
                   && isLocalHost(connection) == false
                   && StatisticsDisabled(settings) == false;
        }

        private static bool StatisticsDisabled(IApplicationSettings appSettings)
        {
            return appSettings.Get<bool>(ApplicationSettingsNameEnum.DisableStatistics);
        }

        private static bool? IsProductionDatabase(IDbConnection? connection)
        {
            // The production flag comes from a scalar function in the database's dbo schema.
            return connection?.Scalar<bool>("SELECT dbo.IsProductionDatabase()");
        }

        private static IDbConnection? GetConnection(IResolver host)
        {
            return host.TryResolve<ServiceStack.Data.IDbConnectionFactory>()?.Open();
        }
    }
}
