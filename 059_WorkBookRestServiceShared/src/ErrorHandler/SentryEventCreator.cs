/*
 * Builds a Sentry event from an exception. Where values are available, it tags the event with the
 * database and client versions, the database name and the SQL error number.
 */
using Microsoft.Data.SqlClient;
using Sentry;
using System;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestService.Shared.ErrorHandler
{
    public interface ISentryEventCreator
    {
        SentryEvent CreateAndTagSentryEvent(Exception ex);
    }

    public class SentryEventCreator : ISentryEventCreator
    {
        private readonly IDbEnvironment _dbEnvironment;
        private readonly IEnvironmentSettings _environmentSettings;

        public SentryEventCreator(IDbEnvironment dbEnvironment, IEnvironmentSettings environmentSettings)
        {
            _dbEnvironment = dbEnvironment;
            _environmentSettings = environmentSettings;
        }

        public SentryEvent CreateAndTagSentryEvent(Exception ex)
        {
            var sentryEvent = new SentryEvent(ex);

            var workBookVersion = _dbEnvironment.WorkBookVersion;
            var assemblyVersion = _environmentSettings.AssemblyVersion?.ToString();

            // The two version tags are written only together. If either the database version or
            // the assembly version is null or empty, neither tag is set and Release is left alone.
            if (!string.IsNullOrEmpty(workBookVersion) && !string.IsNullOrEmpty(assemblyVersion))
            {
                sentryEvent.SetTag("database", workBookVersion);
                sentryEvent.SetTag("client", assemblyVersion);

                // An existing Release value wins; the assembly version only fills an empty one.
                if (string.IsNullOrEmpty(sentryEvent.Release))
                    sentryEvent.Release = assemblyVersion;
            }

            if (!string.IsNullOrEmpty(_dbEnvironment.DatabaseName))
            {
                sentryEvent.SetTag("databasename", _dbEnvironment.DatabaseName);
            }

            // Only a SqlException passed in directly gets the error number tag; one wrapped as an
            // inner exception does not.
            if (ex is SqlException se)
            {
                sentryEvent.SetTag("sqlerrornumber", se.Number.ToString());
            }

            return sentryEvent;
        }
    }
}
