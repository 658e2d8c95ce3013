using System;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;

namespace WorkBook.RestEngine.Shared.Db
{
    /// <summary>
    /// Creates the OrmLite connection factories of the REST service (written from its callers: the composition root 059
    /// registers the default factory and the named "ReusableTimerConnection" / "SecondaryDatabase" factories, 092 and 040
    /// look the secondary one up by its name; 013 opens the timer connection by the same name).
    /// </summary>
    public static class DbConnectionFactories
    {
        public static class NamedConnections
        {
            public const string ReusableTimerConnection = "ReusableTimerConnection";
            public const string SecondaryDatabase = "SecondaryDatabase";
        }

        /// <summary>
        /// The application names the named connections report to the database server, so that their sessions can be told
        /// apart from normal request connections.
        /// </summary>
        public static class ApplicationNames
        {
            public const string ReusableTimerConnection = "ReusableTimerConnection";
            public const string SecondaryDatabase = "SecondaryDatabase";
        }

        public static OrmLiteConnectionFactory CreateConnectionFactory(string connectionString) =>
            new OrmLiteConnectionFactory(connectionString, SqlServerDialect.Provider);

        public static OrmLiteConnectionFactory CreateConnectionFactory(string connectionString, string applicationName)
        {
            if (connectionString == null) throw new ArgumentNullException(nameof(connectionString));

            var builder = new SqlConnectionStringBuilder(connectionString) { ApplicationName = applicationName };
            return new OrmLiteConnectionFactory(builder.ConnectionString, SqlServerDialect.Provider, false);
        }
    }
}
