using System.Data;
using System.Threading.Tasks;

namespace ServiceStack.OrmLite
{
    /// <summary>
    /// Workarounds around OrmLite calls. ExistsAsync asks the server whether the query yields any row by wrapping
    /// the whole select (joins and custom selects included) in EXISTS, rather than rewriting its select list.
    /// Written from its callers (013, 016, 017, 064, 087), which all import ServiceStack.OrmLite and no other
    /// namespace in common; no file of the first commit declares it.
    /// </summary>
    public static class ServiceStackHacks
    {
        public static async Task<bool> ExistsAsync<T>(IDbConnection db, SqlExpression<T> query)
        {
            var sql = "SELECT CASE WHEN EXISTS (" + query.ToSelectStatement() + ") THEN 1 ELSE 0 END";
            return await db.SqlScalarAsync<int>(sql, query.Params).ConfigureAwait(false) == 1;
        }

        public static bool Exists<T>(IDbConnection db, SqlExpression<T> query)
        {
            var sql = "SELECT CASE WHEN EXISTS (" + query.ToSelectStatement() + ") THEN 1 ELSE 0 END";
            return db.SqlScalar<int>(sql, query.Params) == 1;
        }
    }
}
