using System;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Utility.Mailing.Sending.Db
{
    /// <summary>
    /// Writes to the send queue on the connection passed in. Written from its callers (Mailer,
    /// Utilities).
    /// </summary>
    internal class MailsToSendRepository
    {
        private readonly IDbConnection _dbConnection;

        public MailsToSendRepository(IDbConnection dbConnection)
        {
            _dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        public Task InsertAsync(MailToSendDto mailToSend)
        {
            return _dbConnection.InsertAsync(mailToSend);
        }
    }
}
