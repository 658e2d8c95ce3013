// Stand-in for ServiceStack.OrmLite's command helpers (no registry serves ServiceStack): ExecuteNonQueryAsync on the
// IDbCommand that SqlProc returns, as part 056 calls it after adding an output parameter.
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceStack.OrmLite
{
    public static class DbCommandExtensions
    {
        /// <summary>
        /// Runs the command (a stored procedure from SqlProc, or any command) and returns the number of rows
        /// affected; output parameters hold their values afterwards. Same path as ExecNonQueryAsync.
        /// </summary>
        public static Task<int> ExecuteNonQueryAsync(this IDbCommand dbCmd, CancellationToken token = default)
            => dbCmd.ExecNonQueryAsync(token);
    }
}
