using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Threading.Tasks;

namespace WorkBook.Utility.DataAccess
{
    /// <summary>
    /// Reads a message text in a language through the database function dbo.GetMsgTxt, on the
    /// connection passed in. Written from its callers (the notification mailers and DatabaseContext).
    /// </summary>
    internal class MessageQuerier
    {
        private readonly IDbConnection dbConnection;

        internal MessageQuerier(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        internal async Task<string> GetMessageTextAsync(int messageId, int? lcid)
        {
            var param = new { MessageID = messageId, LCID = lcid };
            return await dbConnection.ScalarAsync<string>("SELECT [dbo].[GetMsgTxt](@MessageID, @LCID)", param).ConfigureAwait(false);
        }
    }
}
