/*
 * Exposes OrmLite's ExecNonQueryAsync under the name ExecuteNonQueryAsync as an IDbCommand
 * extension method.
 */
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class AsyncExtensions
    {
        public static Task<int> ExecuteNonQueryAsync(this IDbCommand dbCommand) => dbCommand.ExecNonQueryAsync();
    }

}
