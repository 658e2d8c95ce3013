namespace WorkBook.Utility.Logging
{
    using System;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// The database logging of the report server and the report web site: every logger of the
    /// factory writes to the general log of the database named by the connection string (see
    /// LogTargetBase; without a connection string it goes to the console target).
    /// </summary>
    public static class ReportDatabaseLoggerExtensions
    {
        public static ILoggingBuilder AddReportDatabaseLogger(this ILoggingBuilder builder, string connectionString)
        {
            builder.Services.AddSingleton<ILoggerProvider>(new ReportDatabaseLoggerProvider(connectionString));
            return builder;
        }

        private sealed class ReportDatabaseLoggerProvider : ILoggerProvider
        {
            private readonly string connectionString;

            public ReportDatabaseLoggerProvider(string connectionString)
            {
                this.connectionString = connectionString;
            }

            public ILogger CreateLogger(string categoryName)
            {
                return new LoggerAdapter(GenericStaticWorkaround.getOrAddLogger(typeof(GeneralLog), connectionString, null));
            }

            public void Dispose()
            {
            }
        }
    }
}
