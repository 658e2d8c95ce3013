// Stand-in for ServiceStack.OrmLite's SqlClient (Microsoft.Data.SqlClient) specific helpers (no registry serves ServiceStack).
using System.Data;
using Microsoft.Data.SqlClient;
using ServiceStack.Data;

namespace ServiceStack.OrmLite.SqlServer.Data
{
    public static class SqlServerDataExtensions
    {
        /// <summary>The SqlConnection under OrmLite's wrappers, or null for another provider.</summary>
        public static SqlConnection ToSqlConnection(this IDbConnection db)
        {
            while (db is IHasDbConnection wrapper && !ReferenceEquals(wrapper.DbConnection, db)) db = wrapper.DbConnection;
            return db as SqlConnection;
        }

        /// <summary>The SqlTransaction open on an OrmLite connection, or null.</summary>
        public static SqlTransaction ToSqlTransaction(this IDbConnection db) =>
            (db as IOrmLiteDbConnection)?.Transaction?.ToDbTransaction() as SqlTransaction;
    }
}
