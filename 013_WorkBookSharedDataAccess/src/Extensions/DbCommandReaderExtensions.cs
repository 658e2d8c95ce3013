using System;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// A command's reader handed to a read function and closed when it returns (023's TimeEntryApprovalDbContext reads
    /// a stored procedure's rows this way; written from that call, no file of the tree declares it).
    /// </summary>
    public static class DbCommandReaderExtensions
    {
        public static async Task<T> ExecuteReaderWillCloseAsync<T>(this IDbCommand command, Func<DbDataReader, Task<T>> read)
        {
            using var reader = await ((DbCommand)command).ExecuteReaderAsync();
            return await read(reader);
        }
    }
}
