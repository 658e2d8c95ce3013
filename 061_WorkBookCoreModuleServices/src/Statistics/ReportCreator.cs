/*
 * Wraps a data array in a report envelope that holds its domain name, its schema version and a
 * header describing the installation. The header runs three scalar queries one after another on
 * the primary connection. They fetch the subscription key, the version string from
 * dbo.GetDatabaseVersionString and the current database name. The header also adds today's UTC
 * date with the time cut to midnight.
 */
using ServiceStack.OrmLite;
using System;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Core.Module.Services.Statistics
{
    internal class ReportCreator
    {
        private readonly IDbConnector _dbConnector;

        public ReportCreator(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        internal async Task<object> CreateReport(string domain, int schemaVersion, object[] data)
        {
            return new
            {
                domain,
                schemaVersion,
                header = await GetHeader(),
                data
            };
        }

        internal async Task<object> GetHeader()
        {
            var subscriptionKey = await GetSubscriptionKey();
            var databaseVersion = await GetDatabaseVersion();
            var databaseName = await GetDatabaseName();
            return new
            {
                subscriptionKey,
                databaseVersion,
                databaseName,
                date = DateTime.UtcNow.Date
            };
        }

        private Task<string> GetDatabaseName()
        {
            return _dbConnector.Db.ScalarAsync<string>("SELECT DB_NAME()");
        }

        private Task<string> GetDatabaseVersion()
        {
            return _dbConnector.Db.ScalarAsync<string>("SELECT dbo.GetDatabaseVersionString()");
        }

        private Task<string?> GetSubscriptionKey()
        {
            // Declared nullable, so a missing SubscriptionKey row can leave the key empty in the
            // header.
            return _dbConnector.Db.ScalarAsync<string?>("SELECT Value FROM LicenseValues WHERE [Key] = 'SubscriptionKey'");
        }
    }
}
