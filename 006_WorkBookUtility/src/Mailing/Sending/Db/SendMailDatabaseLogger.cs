using System;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Utility.Mailing.Sending.Db
{
    /// <summary>
    /// Writes a send log row on the connection passed in. Written from its callers (Mailer,
    /// Utilities).
    /// </summary>
    internal class SendMailDatabaseLogger
    {
        private readonly IDbConnection _dbConnection;

        public SendMailDatabaseLogger(IDbConnection dbConnection)
        {
            _dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        public Task InsertAsync(SendMailLogEntryDto entry)
        {
            return _dbConnection.InsertAsync(entry);
        }
    }
}
