using System;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Configuration
{
    /// <summary>
    /// Basic connection string provider
    /// </summary>
    public class ConnectionStringProvider : IConnectionStringProvider
    {
        private readonly string primary;
        private readonly string secondary;

        /// <summary>
        /// Initialize a new instance of the connection string provider
        /// </summary>
        /// <param name="primary">The primary connection string to return in the GetPrimaryConnectionString.</param>
        /// <param name="optionalSecondary">The optional secondary connection string to return in the GetSecondaryConnectionString.</param>
        public ConnectionStringProvider(string primary, string optionalSecondary)
        {
            // Only the primary string is required and checked; the secondary may be null and is
            // returned as given.
            this.primary = primary ?? throw new ArgumentNullException(nameof(primary));
            ThrowIfInvalidConnectionString(primary);
            secondary = optionalSecondary;

        }

        /// <summary>
        /// Gets the primary connection string set at initialization.
        /// </summary>
        /// <returns>The primary connection string.</returns>
        public string GetPrimaryConnectionString()
        {
            return primary;
        }

        /// <summary>
        /// Gets the secondary connection string set at initialization.
        /// </summary>
        /// <returns>The secondary connection string.</returns>
        public string GetSecondaryConnectionString()
        {
            return secondary;
        }

        void ThrowIfInvalidConnectionString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                throw new ArgumentException($"'{nameof(value)}' cannot be null or whitespace.", nameof(value));

            // Assigning to the builder parses the string and throws on malformed key/value syntax.
            // The builder is discarded; it exists only for that check.
            System.Data.Common.DbConnectionStringBuilder cn = new DbConnectionStringBuilder();
            cn.ConnectionString = value;
        }
    }

}
