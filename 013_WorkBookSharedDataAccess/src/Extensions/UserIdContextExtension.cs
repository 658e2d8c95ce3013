/*
 * Stores the key "UserId" with the given user id in the SQL Server session context through
 * sys.sp_set_session_context, in sync and async forms that share one command builder. The value
 * belongs to that connection's session, so it must be set on the same connection later commands
 * use.
 */
using ServiceStack.OrmLite;
using System.Data;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class UserIdContextExtension
    {
        public static void SetSessionContextUserId(this IDbConnection connection, int userId)
        {
            using (var sp = CreateAndPrepareCommand(connection, userId))
            {
                sp.ExecNonQuery();
            }
        }

        public static async Task SetSessionContextUserIdAsync(this IDbConnection connection, int userId)
        {
            using (var sp = CreateAndPrepareCommand(connection, userId))
            {
                await sp.ExecNonQueryAsync();
            }
        }

        private static IDbCommand CreateAndPrepareCommand(IDbConnection connection, int userId)
        {
            var command = connection.SqlProc("sys.sp_set_session_context");

            command.AddParam("key", "UserId", dbType: DbType.String);
            command.AddParam("value", userId, dbType: DbType.Int32);
            return command;
        }
    }
}
