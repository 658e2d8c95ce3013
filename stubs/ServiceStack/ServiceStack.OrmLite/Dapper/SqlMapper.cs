// Stand-in for ServiceStack.OrmLite's embedded Dapper (namespace ServiceStack.OrmLite.Dapper); hands on to the served Dapper package (no registry serves ServiceStack).
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace ServiceStack.OrmLite.Dapper
{
    /// <summary>Named parameters for Dapper queries.</summary>
    public class DynamicParameters : global::Dapper.DynamicParameters
    {
        /// <summary>
        /// Both constructors build the Dapper package's own DynamicParameters, so an instance can
        /// go straight to that package's methods. In ServiceStack.OrmLite, the embedded Dapper has
        /// its own copy of this class, which does not derive from the package's.
        /// </summary>
        public DynamicParameters() { }
        public DynamicParameters(object template) : base(template) { }
    }

    /// <summary>Dapper's query and execute extensions on IDbConnection.</summary>
    public static class SqlMapper
    {
        public static IEnumerable<dynamic> Query(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, bool buffered = true, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.Query(cnn, sql, param, transaction, buffered, commandTimeout, commandType);

        public static IEnumerable<T> Query<T>(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, bool buffered = true, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.Query<T>(cnn, sql, param, transaction, buffered, commandTimeout, commandType);

        public static Task<IEnumerable<dynamic>> QueryAsync(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.QueryAsync(cnn, sql, param, transaction, commandTimeout, commandType);

        public static Task<IEnumerable<T>> QueryAsync<T>(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.QueryAsync<T>(cnn, sql, param, transaction, commandTimeout, commandType);

        public static T QueryFirstOrDefault<T>(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.QueryFirstOrDefault<T>(cnn, sql, param, transaction, commandTimeout, commandType);

        public static Task<T> QueryFirstOrDefaultAsync<T>(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.QueryFirstOrDefaultAsync<T>(cnn, sql, param, transaction, commandTimeout, commandType);

        public static int Execute(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.Execute(cnn, sql, param, transaction, commandTimeout, commandType);

        public static Task<int> ExecuteAsync(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.ExecuteAsync(cnn, sql, param, transaction, commandTimeout, commandType);

        public static T ExecuteScalar<T>(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.ExecuteScalar<T>(cnn, sql, param, transaction, commandTimeout, commandType);

        public static Task<T> ExecuteScalarAsync<T>(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.ExecuteScalarAsync<T>(cnn, sql, param, transaction, commandTimeout, commandType);

        public static Task<object> ExecuteScalarAsync(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null) =>
            global::Dapper.SqlMapper.ExecuteScalarAsync(cnn, sql, param, transaction, commandTimeout, commandType);
    }
}
