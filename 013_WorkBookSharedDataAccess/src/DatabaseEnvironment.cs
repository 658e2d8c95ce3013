/*
 * Reads a snapshot of the database behind a connection: server data source, database name, a
 * dotted version string and a production flag. From is the only way to build one, because the
 * constructor is private and the setters are private. It reads the name and data source from the
 * connection itself, then runs two queries on the same connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Authentication;

namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// The IDbEnvironment of this namespace read from a connection. Its callers (Helpers/WorkBookExtensions here,
    /// WorkBookRestServiceBase in 059) import WorkBook.Shared.DataAccess, not WorkBook.RestEngine.Db, whose
    /// DatabaseEnvironment (092) implements that part's own IDbEnvironment; written after that copy.
    /// </summary>
    public class DatabaseEnvironment : IDbEnvironment
    {
        private DatabaseEnvironment() { }

        public bool IsProduction { get; private set; }

        public string WorkBookVersion { get; private set; }

        public string DataSource { get; private set; }

        public string DatabaseName { get; private set; }

        /// <summary>
        /// A case-insensitive prefix match, so a database named "WBMASTER_test" counts as master.
        /// </summary>
        public bool IsWbMaster => DatabaseName.StartsWith("wbmaster", StringComparison.InvariantCultureIgnoreCase);

        public static DatabaseEnvironment From(IDbConnection connection)
        {
            (var dataSource, var dbName) = GetDatabaseDataSourceAndName(connection);
            string workBookVersion = GetWorkBookVersion(connection);
            bool isProduction = connection.Scalar<bool>("SELECT dbo.IsProductionDatabase()");

            return new DatabaseEnvironment()
            {
                IsProduction = isProduction,
                DataSource = dataSource,
                DatabaseName = dbName,
                WorkBookVersion = workBookVersion
            };
        }

        private static string GetWorkBookVersion(IDbConnection connection)
        {
            // Takes the row with the highest BuildNo.
            var version = connection.Single(connection.From<WorkBookVersion>().OrderByDescending(x => x.BuildNo));
            var buildNo = version.BuildNo.ToString(CultureInfo.InvariantCulture);
            int major = int.Parse(buildNo.Substring(0, 1));
            int minor = int.Parse(buildNo.Substring(1, 2));
            int build = int.Parse(buildNo.Substring(3, 3));
            var patch = version.BuildPatch;
            return $"{major}.{minor}.{build}.{patch}";
        }

        private static (string dataSource, string dbName) GetDatabaseDataSourceAndName(IDbConnection connection)
        {
            // An OrmLite wrapper is unwrapped first, so the cast to DbConnection reaches the real
            // provider connection.
            if (connection is IHasDbConnection iHasDbConnection)
            {
                connection = iHasDbConnection.DbConnection;
            }
            var sqlConnection = (DbConnection)connection;
            return (sqlConnection.DataSource, sqlConnection.Database);
        }
    }
}
