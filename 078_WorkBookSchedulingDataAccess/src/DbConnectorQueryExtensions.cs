using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Scheduling.DataAccess;

/// <summary>
/// The connection of a connector and a raw SQL list query whose list parameters the query helper expands into
/// the IN lists (<c>in @ids</c>), as the scheduling visualization query calls them.
/// </summary>
public static class DbConnectorQueryExtensions
{
    extension(IDbConnector dbConnector)
    {
        /// <summary>The connector's current connection.</summary>
        public IDbConnection Connection => dbConnector.Db;
    }

    public static async Task<List<T>> QueryListAsync<T>(this IDbConnection connection, string sql, object param = null)
    {
        var rows = await ServiceStack.OrmLite.Dapper.SqlMapper.QueryAsync<T>(connection, sql, param);
        return rows.ToList();
    }
}
