using System;
using ServiceStack.Data;

namespace WorkBook.Utility.Mailing.Sending.Db
{
    /// <summary>
    /// Opens a database context of the mail sending chain on a new connection of the factory.
    /// Written from its callers (Mailer, Utilities and the factories of the chain).
    /// </summary>
    internal class DbContextProvider
    {
        private readonly IDbConnectionFactory _connectionFactory;

        public DbContextProvider(IDbConnectionFactory connectionFactory)
        {
            _connectionFactory = connectionFactory ?? throw new ArgumentNullException(nameof(connectionFactory));
        }

        public IDataContext GetDatabaseContext()
        {
            return new DatabaseContext(_connectionFactory.OpenDbConnection());
        }
    }
}
