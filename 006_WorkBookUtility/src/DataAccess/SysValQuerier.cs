using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Threading.Tasks;

namespace WorkBook.Utility.DataAccess
{
    /// <summary>
    /// Reads a system variable by name or number through the database function dbo.GetSysVal, on the
    /// connection passed in. Written from its callers (the notification mailers and DatabaseContext).
    /// </summary>
    internal class SysValQuerier
    {
        private readonly IDbConnection dbConnection;

        internal SysValQuerier(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        internal async Task<string> GetSysValAsync(string nameOrNumber)
        {
            var param = new { NameOrNumber = nameOrNumber };
            return await dbConnection.ScalarAsync<string>("SELECT [dbo].[GetSysVal](@NameOrNumber)", param).ConfigureAwait(false);
        }
    }
}
