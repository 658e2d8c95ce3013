// Stand-in for ServiceStack.OrmLite's read API over IDbConnection, sync and async (no registry serves ServiceStack).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using static ServiceStack.OrmLite.OrmLiteCore;

namespace ServiceStack.OrmLite
{
    /// <summary>Reads by raw SQL (values as parameters), by id and by field values.</summary>
    public static class OrmLiteReadApi
    {
        internal static Task<List<T>> SelectCore<T>(IDbConnection db, string sql, object anonType, bool isAsync, CancellationToken token) =>
            Run(db, cmd => List<T>(Prepare(cmd, ToSelect<T>(db.GetDialectProvider(), sql), anonType), isAsync, token), isAsync);

        internal static Task<List<T>> SqlListCore<T>(IDbConnection db, string sql, object anonType, Action<IDbCommand> dbCmdFilter, bool isAsync, CancellationToken token) =>
            Run(db, cmd => { Prepare(cmd, sql, anonType); dbCmdFilter?.Invoke(cmd); return List<T>(cmd, isAsync, token); }, isAsync);

        internal static Task<T> SqlScalarCore<T>(IDbConnection db, string sql, object anonType, bool isAsync, CancellationToken token) =>
            Run(db, async cmd => ScalarAs<T>(await OrmLiteCore.Scalar(Prepare(cmd, sql, anonType), isAsync, token).ConfigureAwait(false)), isAsync);

        internal static Task<int> ExecCore(IDbConnection db, string sql, object anonType, Action<IDbCommand> dbCmdFilter, bool isAsync, CancellationToken token) =>
            Run(db, cmd => { Prepare(cmd, sql, anonType); dbCmdFilter?.Invoke(cmd); return NonQuery(cmd, isAsync, token); }, isAsync);

        internal static string ByIdSql<T>(IDbConnection db)
        {
            var dialect = db.GetDialectProvider();
            var modelDef = typeof(T).GetModelDefinition();
            var pk = modelDef.PrimaryKey ?? throw new ArgumentException(modelDef.Name + " has no primary key");
            return "SELECT " + dialect.GetColumnNames(modelDef) + " FROM " + dialect.GetQuotedTableName(modelDef)
                + " WHERE " + dialect.GetQuotedColumnName(pk.FieldName) + " = " + dialect.GetParam(dialect.SanitizeFieldNameForParamName(pk.FieldName));
        }

        internal static Dictionary<string, object> IdParam<T>(IDbConnection db, object idValue)
        {
            var pk = typeof(T).GetModelDefinition().PrimaryKey;
            return new Dictionary<string, object> { { db.GetDialectProvider().SanitizeFieldNameForParamName(pk.FieldName), ToColumnType(idValue, pk) } };
        }

        internal static object ToColumnType(object value, FieldDefinition f)
        {
            if (value == null) return null;
            var t = Nullable.GetUnderlyingType(f.ColumnType) ?? f.ColumnType;
            return t.IsEnum && !(value is Enum) && !(value is string) ? Enum.ToObject(t, value) : value;
        }

        internal static (string sql, List<IDbDataParameter> ps) ByIdsSql<T>(IDbConnection db, IEnumerable idValues)
        {
            var dialect = db.GetDialectProvider();
            var modelDef = typeof(T).GetModelDefinition();
            var pk = modelDef.PrimaryKey;
            var q = dialect.SqlExpression<T>();
            var names = new List<string>();
            foreach (var id in idValues) names.Add(q.AddParamName(ToColumnType(id, pk), pk.ColumnType));
            var sql = "SELECT " + dialect.GetColumnNames(modelDef) + " FROM " + dialect.GetQuotedTableName(modelDef)
                + " WHERE " + dialect.GetQuotedColumnName(pk.FieldName) + " IN (" + (names.Count == 0 ? "NULL" : string.Join(",", names)) + ")";
            return (sql, q.Params);
        }

        public static List<T> Select<T>(this IDbConnection dbConn) => Sync(SelectCore<T>(dbConn, null, null, false, default));
        public static List<T> Select<T>(this IDbConnection dbConn, string sql, object anonType = null) => Sync(SelectCore<T>(dbConn, sql, anonType, false, default));
        public static List<T> Select<T>(this IDbConnection dbConn, string sql, Dictionary<string, object> dict) => Sync(SelectCore<T>(dbConn, sql, dict, false, default));
        public static List<T> Select<T>(this IDbConnection dbConn, string sql, IEnumerable<IDbDataParameter> sqlParams) => Sync(SelectCore<T>(dbConn, sql, sqlParams, false, default));

        public static List<T> SqlList<T>(this IDbConnection dbConn, string sql, object anonType = null) => Sync(SqlListCore<T>(dbConn, sql, anonType, null, false, default));
        public static List<T> SqlList<T>(this IDbConnection dbConn, string sql, Dictionary<string, object> dict) => Sync(SqlListCore<T>(dbConn, sql, dict, null, false, default));
        public static List<T> SqlList<T>(this IDbConnection dbConn, string sql, IEnumerable<IDbDataParameter> sqlParams) => Sync(SqlListCore<T>(dbConn, sql, sqlParams, null, false, default));
        public static List<T> SqlList<T>(this IDbConnection dbConn, string sql, Action<IDbCommand> dbCmdFilter) => Sync(SqlListCore<T>(dbConn, sql, null, dbCmdFilter, false, default));
        public static List<T> SqlColumn<T>(this IDbConnection dbConn, string sql, object anonType = null) =>
            Sync(Run(dbConn, cmd => OrmLiteCore.Column<T>(Prepare(cmd, sql, anonType), false), false));
        public static T SqlScalar<T>(this IDbConnection dbConn, string sql, object anonType = null) => Sync(SqlScalarCore<T>(dbConn, sql, anonType, false, default));
        public static T SqlScalar<T>(this IDbConnection dbConn, string sql, Dictionary<string, object> dict) => Sync(SqlScalarCore<T>(dbConn, sql, dict, false, default));
        public static T SqlScalar<T>(this IDbConnection dbConn, string sql, IEnumerable<IDbDataParameter> sqlParams) => Sync(SqlScalarCore<T>(dbConn, sql, sqlParams, false, default));

        public static T Single<T>(this IDbConnection dbConn, string sql, object anonType = null) =>
            Sync(Run(dbConn, cmd => First<T>(Prepare(cmd, ToSelect<T>(dbConn.GetDialectProvider(), sql), anonType), false), false));
        public static T Single<T>(this IDbConnection dbConn, object anonType) =>
            dbConn.Single<T>(WhereFromAnon<T>(dbConn.GetDialectProvider(), anonType), NonNullParams<T>(anonType));
        public static T SingleById<T>(this IDbConnection dbConn, object idValue) =>
            Sync(Run(dbConn, cmd => First<T>(Prepare(cmd, ByIdSql<T>(dbConn), IdParam<T>(dbConn, idValue)), false), false));
        public static T SingleWhere<T>(this IDbConnection dbConn, string name, object value) =>
            dbConn.Single<T>(new Dictionary<string, object> { { name, value } });
        public static List<T> SelectByIds<T>(this IDbConnection dbConn, IEnumerable idValues)
        {
            var (sql, ps) = ByIdsSql<T>(dbConn, idValues);
            return Sync(Run(dbConn, cmd => List<T>(Prepare(cmd, sql, ps), false), false));
        }
        public static List<T> Where<T>(this IDbConnection dbConn, string name, object value) =>
            dbConn.Where<T>(new Dictionary<string, object> { { name, value } });
        public static List<T> Where<T>(this IDbConnection dbConn, object anonType) =>
            dbConn.Select<T>(WhereFromAnon<T>(dbConn.GetDialectProvider(), anonType), NonNullParams<T>(anonType));

        public static T Scalar<T>(this IDbConnection dbConn, string sql, object anonType = null) => Sync(SqlScalarCore<T>(dbConn, sql, anonType, false, default));
        public static List<T> Column<T>(this IDbConnection dbConn, string sql, object anonType = null) =>
            Sync(Run(dbConn, cmd => OrmLiteCore.Column<T>(Prepare(cmd, sql, anonType), false), false));
        public static HashSet<T> ColumnDistinct<T>(this IDbConnection dbConn, string sql, object anonType = null) =>
            new HashSet<T>(dbConn.Column<T>(sql, anonType));
        public static Dictionary<K, V> Dictionary<K, V>(this IDbConnection dbConn, string sql, object anonType = null) =>
            Sync(Run(dbConn, cmd => OrmLiteCore.Dictionary<K, V>(Prepare(cmd, sql, anonType), false), false));
        public static Dictionary<K, List<V>> Lookup<K, V>(this IDbConnection dbConn, string sql, object anonType = null) =>
            Sync(Run(dbConn, cmd => OrmLiteCore.Lookup<K, V>(Prepare(cmd, sql, anonType), false), false));
        public static bool Exists<T>(this IDbConnection dbConn, string sql, object anonType = null) =>
            Sync(Run(dbConn, async cmd => (await Rows(Prepare(cmd, ToSelect<T>(dbConn.GetDialectProvider(), sql), anonType), false).ConfigureAwait(false)).Count > 0, false));
        public static bool Exists<T>(this IDbConnection dbConn, object anonType) =>
            anonType is string sql ? dbConn.Exists<T>(sql, null)
            : dbConn.Exists<T>(WhereFromAnon<T>(dbConn.GetDialectProvider(), anonType), NonNullParams<T>(anonType));

        public static int ExecuteSql(this IDbConnection dbConn, string sql, object dbParams = null) => Sync(ExecCore(dbConn, sql, dbParams, null, false, default));
        public static int ExecuteSql(this IDbConnection dbConn, string sql, Dictionary<string, object> dbParams) => Sync(ExecCore(dbConn, sql, dbParams, null, false, default));
        public static int ExecuteNonQuery(this IDbConnection dbConn, string sql, object anonType = null) => Sync(ExecCore(dbConn, sql, anonType, null, false, default));
        public static int ExecuteNonQuery(this IDbConnection dbConn, string sql, Dictionary<string, object> dict) => Sync(ExecCore(dbConn, sql, dict, null, false, default));
        public static int ExecuteNonQuery(this IDbConnection dbConn, string sql, Action<IDbCommand> dbCmdFilter) => Sync(ExecCore(dbConn, sql, null, dbCmdFilter, false, default));

        /// <summary>
        /// Unlike OrmLite, which gets the last identity through the connection's dialect provider
        /// and so uses each database's own query, this stub always runs SELECT SCOPE_IDENTITY(), a
        /// SQL Server function, whatever the dialect.
        /// </summary>
        public static long LastInsertId(this IDbConnection dbConn) => dbConn.SqlScalar<long>("SELECT SCOPE_IDENTITY()");
        public static long GetLastInsertId(this IDbConnection dbConn) => dbConn.LastInsertId();

        /// <summary>A stored-procedure command with the non-null (or all) values of inParams as parameters;
        /// the caller runs and disposes it.</summary>
        public static IDbCommand SqlProc(this IDbConnection dbConn, string name, object inParams = null, bool excludeDefaults = false)
        {
            var cmd = dbConn.GetExecFilter().CreateCommand(dbConn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = name;
            if (inParams != null)
            {
                var dialect = dbConn.GetDialectProvider();
                foreach (var kv in OrmLiteUtils.ToNameValues(inParams))
                {
                    if (excludeDefaults && (kv.Value == null || (kv.Value.GetType().IsValueType && kv.Value.Equals(Activator.CreateInstance(kv.Value.GetType())))))
                        continue;
                    cmd.Parameters.Add(CreateParam(cmd, dialect, kv.Key, kv.Value, kv.Value?.GetType()));
                }
            }
            return cmd;
        }


        public static IDbCommand OpenCommand(this IDbConnection dbConn) => dbConn.GetExecFilter().CreateCommand(dbConn);

        public static string GetLastSql(this IDbConnection dbConn) => (dbConn as IOrmLiteDbConnection)?.LastCommandText;
    }

    public static class OrmLiteReadApiAsync
    {
        public static Task<List<T>> SelectAsync<T>(this IDbConnection dbConn, CancellationToken token = default) => OrmLiteReadApi.SelectCore<T>(dbConn, null, null, true, token);
        public static Task<List<T>> SelectAsync<T>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) => OrmLiteReadApi.SelectCore<T>(dbConn, sql, anonType, true, token);
        public static Task<List<T>> SelectAsync<T>(this IDbConnection dbConn, string sql, Dictionary<string, object> dict, CancellationToken token = default) => OrmLiteReadApi.SelectCore<T>(dbConn, sql, dict, true, token);
        public static Task<List<T>> SelectAsync<T>(this IDbConnection dbConn, string sql, IEnumerable<IDbDataParameter> sqlParams, CancellationToken token = default) => OrmLiteReadApi.SelectCore<T>(dbConn, sql, sqlParams, true, token);

        public static Task<List<T>> SqlListAsync<T>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) => OrmLiteReadApi.SqlListCore<T>(dbConn, sql, anonType, null, true, token);
        public static Task<List<T>> SqlListAsync<T>(this IDbConnection dbConn, string sql, Dictionary<string, object> dict, CancellationToken token = default) => OrmLiteReadApi.SqlListCore<T>(dbConn, sql, dict, null, true, token);
        public static Task<List<T>> SqlListAsync<T>(this IDbConnection dbConn, string sql, IEnumerable<IDbDataParameter> sqlParams, CancellationToken token = default) => OrmLiteReadApi.SqlListCore<T>(dbConn, sql, sqlParams, null, true, token);
        public static Task<List<T>> SqlListAsync<T>(this IDbConnection dbConn, string sql, Action<IDbCommand> dbCmdFilter, CancellationToken token = default) => OrmLiteReadApi.SqlListCore<T>(dbConn, sql, null, dbCmdFilter, true, token);
        public static Task<List<T>> SqlColumnAsync<T>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) =>
            Run(dbConn, cmd => OrmLiteCore.Column<T>(Prepare(cmd, sql, anonType), true, token), true);
        public static Task<T> SqlScalarAsync<T>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) => OrmLiteReadApi.SqlScalarCore<T>(dbConn, sql, anonType, true, token);
        public static Task<T> SqlScalarAsync<T>(this IDbConnection dbConn, string sql, Dictionary<string, object> dict, CancellationToken token = default) => OrmLiteReadApi.SqlScalarCore<T>(dbConn, sql, dict, true, token);
        public static Task<T> SqlScalarAsync<T>(this IDbConnection dbConn, string sql, IEnumerable<IDbDataParameter> sqlParams, CancellationToken token = default) => OrmLiteReadApi.SqlScalarCore<T>(dbConn, sql, sqlParams, true, token);

        public static Task<T> SingleAsync<T>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) =>
            Run(dbConn, cmd => First<T>(Prepare(cmd, ToSelect<T>(dbConn.GetDialectProvider(), sql), anonType), true, token), true);
        public static Task<T> SingleAsync<T>(this IDbConnection dbConn, object anonType, CancellationToken token = default) =>
            dbConn.SingleAsync<T>(WhereFromAnon<T>(dbConn.GetDialectProvider(), anonType), NonNullParams<T>(anonType), token);
        public static Task<T> SingleByIdAsync<T>(this IDbConnection dbConn, object idValue, CancellationToken token = default) =>
            Run(dbConn, cmd => First<T>(Prepare(cmd, OrmLiteReadApi.ByIdSql<T>(dbConn), OrmLiteReadApi.IdParam<T>(dbConn, idValue)), true, token), true);
        public static Task<T> SingleWhereAsync<T>(this IDbConnection dbConn, string name, object value, CancellationToken token = default) =>
            dbConn.SingleAsync<T>(new Dictionary<string, object> { { name, value } }, token);
        public static Task<List<T>> SelectByIdsAsync<T>(this IDbConnection dbConn, IEnumerable idValues, CancellationToken token = default)
        {
            var (sql, ps) = OrmLiteReadApi.ByIdsSql<T>(dbConn, idValues);
            return Run(dbConn, cmd => List<T>(Prepare(cmd, sql, ps), true, token), true);
        }
        public static Task<List<T>> WhereAsync<T>(this IDbConnection dbConn, string name, object value, CancellationToken token = default) =>
            dbConn.WhereAsync<T>(new Dictionary<string, object> { { name, value } }, token);
        public static Task<List<T>> WhereAsync<T>(this IDbConnection dbConn, object anonType, CancellationToken token = default) =>
            dbConn.SelectAsync<T>(WhereFromAnon<T>(dbConn.GetDialectProvider(), anonType), NonNullParams<T>(anonType), token);

        public static Task<T> ScalarAsync<T>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) => OrmLiteReadApi.SqlScalarCore<T>(dbConn, sql, anonType, true, token);
        public static Task<List<T>> ColumnAsync<T>(this IDbConnection dbConn, ISqlExpression query, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.ColumnCore<T>(dbConn, query, true, token);
        public static Task<List<T>> ColumnAsync<T>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) =>
            Run(dbConn, cmd => OrmLiteCore.Column<T>(Prepare(cmd, sql, anonType), true, token), true);
        public static async Task<HashSet<T>> ColumnDistinctAsync<T>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) =>
            new HashSet<T>(await dbConn.ColumnAsync<T>(sql, anonType, token).ConfigureAwait(false));
        public static Task<Dictionary<K, V>> DictionaryAsync<K, V>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) =>
            Run(dbConn, cmd => OrmLiteCore.Dictionary<K, V>(Prepare(cmd, sql, anonType), true, token), true);
        public static Task<Dictionary<K, List<V>>> LookupAsync<K, V>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) =>
            Run(dbConn, cmd => OrmLiteCore.Lookup<K, V>(Prepare(cmd, sql, anonType), true, token), true);
        public static Task<bool> ExistsAsync<T>(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) =>
            Run(dbConn, async cmd => (await Rows(Prepare(cmd, ToSelect<T>(dbConn.GetDialectProvider(), sql), anonType), true, token).ConfigureAwait(false)).Count > 0, true);
        public static Task<bool> ExistsAsync<T>(this IDbConnection dbConn, object anonType, CancellationToken token = default) =>
            anonType is string sql ? dbConn.ExistsAsync<T>(sql, null, token)
            : dbConn.ExistsAsync<T>(WhereFromAnon<T>(dbConn.GetDialectProvider(), anonType), NonNullParams<T>(anonType), token);

        public static Task<int> ExecuteSqlAsync(this IDbConnection dbConn, string sql, CancellationToken token = default) => OrmLiteReadApi.ExecCore(dbConn, sql, null, null, true, token);
        public static Task<int> ExecuteSqlAsync(this IDbConnection dbConn, string sql, object dbParams, CancellationToken token = default) => OrmLiteReadApi.ExecCore(dbConn, sql, dbParams, null, true, token);
        public static Task<int> ExecuteNonQueryAsync(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) => OrmLiteReadApi.ExecCore(dbConn, sql, anonType, null, true, token);
        public static Task<int> ExecuteNonQueryAsync(this IDbConnection dbConn, string sql, Action<IDbCommand> dbCmdFilter, CancellationToken token = default) => OrmLiteReadApi.ExecCore(dbConn, sql, null, dbCmdFilter, true, token);

        public static async Task<List<T>> SqlProcListAsync<T>(this IDbCommand dbCmd, CancellationToken token = default) => await List<T>(dbCmd, true, token).ConfigureAwait(false);
    }

    /// <summary>Running a prepared command and reading its results.</summary>
    public static class OrmLiteCommandExtensions
    {
        public static int ExecNonQuery(this IDbCommand dbCmd) => Sync(NonQuery(dbCmd, false));
        public static Task<int> ExecNonQueryAsync(this IDbCommand dbCmd, CancellationToken token = default) => NonQuery(dbCmd, true, token);
        public static long ExecLongScalar(this IDbCommand dbCmd) => ScalarAs<long>(Sync(OrmLiteCore.Scalar(dbCmd, false)));
        public static async Task<long> ExecLongScalarAsync(this IDbCommand dbCmd, CancellationToken token = default) => ScalarAs<long>(await OrmLiteCore.Scalar(dbCmd, true, token).ConfigureAwait(false));
        public static T Scalar<T>(this IDbCommand dbCmd) => ScalarAs<T>(Sync(OrmLiteCore.Scalar(dbCmd, false)));
        public static async Task<T> ScalarAsync<T>(this IDbCommand dbCmd, CancellationToken token = default) => ScalarAs<T>(await OrmLiteCore.Scalar(dbCmd, true, token).ConfigureAwait(false));
        public static List<T> ConvertToList<T>(this IDbCommand dbCmd) => Sync(List<T>(dbCmd, false));
        public static Task<List<T>> ConvertToListAsync<T>(this IDbCommand dbCmd, CancellationToken token = default) => List<T>(dbCmd, true, token);
        public static T ConvertTo<T>(this IDbCommand dbCmd) => Sync(First<T>(dbCmd, false));
        public static Task<T> ConvertToAsync<T>(this IDbCommand dbCmd, CancellationToken token = default) => First<T>(dbCmd, true, token);
        public static List<T> Column<T>(this IDbCommand dbCmd) => Sync(OrmLiteCore.Column<T>(dbCmd, false));
        public static Task<List<T>> ColumnAsync<T>(this IDbCommand dbCmd, CancellationToken token = default) => OrmLiteCore.Column<T>(dbCmd, true, token);
        public static IDataReader ExecReader(this IDbCommand dbCmd, string sql)
        {
            dbCmd.CommandText = sql;
            return Sync(Reader(dbCmd, false));
        }
        public static Task<IDataReader> ExecReaderAsync(this IDbCommand dbCmd, string sql, CancellationToken token = default)
        {
            dbCmd.CommandText = sql;
            return Reader(dbCmd, true, token);
        }

        /// <summary>Creates a parameter and adds it to the command.</summary>
        public static IDbDataParameter AddParam(this IDbCommand dbCmd, string name, object value = null, ParameterDirection direction = ParameterDirection.Input,
            DbType? dbType = null, byte? precision = null, byte? scale = null, int? size = null, Action<IDbDataParameter> paramFilter = null)
        {
            var p = dbCmd.CreateParam(name, value, direction, dbType, precision, scale, size);
            paramFilter?.Invoke(p);
            dbCmd.Parameters.Add(p);
            return p;
        }

        /// <summary>Creates a parameter for the command without adding it.</summary>
        public static IDbDataParameter CreateParam(this IDbCommand dbCmd, string name, object value = null, ParameterDirection direction = ParameterDirection.Input,
            DbType? dbType = null, byte? precision = null, byte? scale = null, int? size = null)
        {
            var dialect = dbCmd.GetDialectProvider();
            var p = dbCmd.CreateParameter();
            p.ParameterName = name.StartsWith(dialect.ParamString) ? name : dialect.ParamString + name;
            p.Direction = direction;
            if (value != null && value != DBNull.Value) dialect.InitDbParam(p, value.GetType(), value);
            else p.Value = DBNull.Value;
            if (dbType != null) p.DbType = dbType.Value;
            if (precision != null) p.Precision = precision.Value;
            if (scale != null) p.Scale = scale.Value;
            if (size != null) p.Size = size.Value;
            return p;
        }
    }
}
