// Stand-in for ServiceStack.OrmLite's legacy "Fmt" read API (namespace ServiceStack.OrmLite.Legacy) (no registry serves ServiceStack).
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using static ServiceStack.OrmLite.OrmLiteCore;

namespace ServiceStack.OrmLite.Legacy
{
    /// <summary>Reads with string.Format-style SQL; the {0}, {1}, ... arguments go in as parameters.</summary>
    public static class OrmLiteReadApiLegacy
    {
        private static (string sql, List<IDbDataParameter> ps) Format<T>(IDbConnection db, string sqlFormat, object[] filterParams)
        {
            var q = db.GetDialectProvider().SqlExpression<T>();
            // Each {0}, {1}, ... argument goes into the command as a parameter here, whereas
            // OrmLite's own legacy Fmt methods write each argument into the SQL text as an escaped
            // literal.
            var sql = q.FormatSql(sqlFormat, filterParams);
            return (sql, q.Params);
        }

        public static List<T> SelectFmt<T>(this IDbConnection dbConn, string sqlFormat, params object[] filterParams)
        {
            var (sql, ps) = Format<T>(dbConn, sqlFormat, filterParams);
            return Sync(Run(dbConn, cmd => List<T>(Prepare(cmd, ToSelect<T>(dbConn.GetDialectProvider(), sql), ps), false), false));
        }

        public static Task<List<T>> SelectFmtAsync<T>(this IDbConnection dbConn, string sqlFormat, params object[] filterParams)
        {
            var (sql, ps) = Format<T>(dbConn, sqlFormat, filterParams);
            return Run(dbConn, cmd => List<T>(Prepare(cmd, ToSelect<T>(dbConn.GetDialectProvider(), sql), ps), true), true);
        }

        public static T SingleFmt<T>(this IDbConnection dbConn, string sqlFormat, params object[] filterParams)
        {
            var (sql, ps) = Format<T>(dbConn, sqlFormat, filterParams);
            return Sync(Run(dbConn, cmd => First<T>(Prepare(cmd, ToSelect<T>(dbConn.GetDialectProvider(), sql), ps), false), false));
        }

        public static T ScalarFmt<T>(this IDbConnection dbConn, string sqlFormat, params object[] sqlParams)
        {
            var (sql, ps) = Format<T>(dbConn, sqlFormat, sqlParams);
            return Sync(Run(dbConn, async cmd => ScalarAs<T>(await Scalar(Prepare(cmd, sql, ps), false).ConfigureAwait(false)), false));
        }

        public static List<T> ColumnFmt<T>(this IDbConnection dbConn, string sqlFormat, params object[] sqlParams)
        {
            var (sql, ps) = Format<T>(dbConn, sqlFormat, sqlParams);
            return Sync(Run(dbConn, cmd => Column<T>(Prepare(cmd, sql, ps), false), false));
        }
    }
}
