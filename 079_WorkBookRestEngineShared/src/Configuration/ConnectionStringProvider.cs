/*
 * Holds a required primary and an optional secondary connection string. Both are checked for
 * connection-string syntax at construction, so a malformed value fails when the provider is built
 * rather than when it is first used.
 */
using System;
using System.Data.Common;

namespace WorkBook.RestEngine.Shared.Configuration
{
    public class ConnectionStringProvider : IConnectionStringProvider
    {
        private readonly string primary;

        private readonly string secondary;

        public ConnectionStringProvider(string primary, string optionalSecondary)
        {
            if (primary == null)
            {
                throw new ArgumentNullException(nameof(primary));
            }

            ThrowIfInvalidConnectionString(primary);

            this.primary = primary;

            // An empty or whitespace secondary is ignored instead of rejected, so
            // GetSecondaryConnectionString then returns null.
            if (!string.IsNullOrWhiteSpace(optionalSecondary))
            {
                ThrowIfInvalidConnectionString(optionalSecondary);
                secondary = optionalSecondary;
            }
        }

        public string GetPrimaryConnectionString()
        {
            return primary;
        }

        public string GetSecondaryConnectionString()
        {
            return secondary;
        }

        private void ThrowIfInvalidConnectionString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentException("'value' cannot be null or whitespace.", nameof(value));
            }

            // Assigning ConnectionString makes the builder parse the key/value syntax, which
            // throws ArgumentException on malformed input; the builder itself is then discarded.
            DbConnectionStringBuilder o = new DbConnectionStringBuilder();
            o.ConnectionString = value;
        }
    }
}
