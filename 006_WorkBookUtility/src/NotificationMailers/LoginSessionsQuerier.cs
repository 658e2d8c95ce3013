/*
 * Tells whether a resource counts as online, meaning it has a LoginSession row whose LastSeen is
 * later than one minute before the current UTC time.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Threading.Tasks;

namespace WorkBook.Utility.NotificationMailers
{
    internal class LoginSessionsQuerier
    {
        private readonly IDbConnection dbConnection;

        internal LoginSessionsQuerier(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        /// <summary>
        /// Example: at 12:00:30 UTC, a session last seen at 11:59:45 counts and one at 11:59:30
        /// does not. Rows with a null LastSeen never match.
        /// </summary>
        internal async Task<bool> HasActiveSessionAsync(int resourceId)
        {
            var maxAcceptedLastSeen = DateTime.UtcNow.AddMinutes(-1);
            return await dbConnection.ExistsAsync<LoginSessionDto>(ls => ls.ResourceId == resourceId && ls.LastSeen > maxAcceptedLastSeen).ConfigureAwait(false);
        }
    }

    [Alias("LoginSession")]
    public class LoginSessionDto
    {
        public int ResourceId { get; set; }
        public DateTime? LastSeen { get; set; }
    }
}
