using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using ServiceStack.OrmLite.SqlServer.Converters;
using System;
using WorkBook.Shared.DataAccess.Extensions;


namespace WorkBook.Shared.DataAccess;

/// <summary>
/// Sets process-wide OrmLite settings once; every connection opened afterwards uses the dialect,
/// converters and filter set here.
/// </summary>
public static class OrmLiteConfiguration
{
    private static bool isConfigured = false;
    private static readonly object lockObject = new();

    public static void Configure()
    {
        // Ensure thread safety during configuration
        lock (lockObject)
        {
            // The flag is read and written only inside the lock, so concurrent callers configure
            // exactly once.
            if (isConfigured)
                return;

            // Set the command timeout (in seconds) - Default is 30 seconds. So long running queries, logs so much should be careful!
            OrmLiteConfig.CommandTimeout = 120;

            // Configure the dialect provider to use SQL Server.
            OrmLiteConfig.DialectProvider = SqlServerOrmLiteDialectProvider.Instance;

            // Set the string converter to use Unicode.
            OrmLiteConfig.DialectProvider.GetStringConverter().UseUnicode = true;

            // Assign a global filter.
            OrmLiteConfig.BeforeExecFilter = WBIds.BeforeExecFilter;

            // TimeSpan maps to SQL Server time with 7 fractional digits, keeping full tick
            // precision.
            OrmLiteConfig.DialectProvider.RegisterConverter<TimeSpan>(new SqlServerTimeConverter { Precision = 7 });

            isConfigured = true;
        }
    }
}
