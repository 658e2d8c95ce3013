// Stand-in for ServiceStack.OrmLite's typed-expression read API, sync and async (no registry serves ServiceStack).
using System;
using ServiceStack.OrmLite.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using static ServiceStack.OrmLite.OrmLiteCore;

namespace ServiceStack.OrmLite
{
    public static class OrmLiteReadExpressionsApi
    {
        public static SqlExpression<T> From<T>(this IDbConnection dbConn) => dbConn.GetExecFilter().SqlExpression<T>(dbConn);

        public static SqlExpression<T> From<T>(this IDbConnection dbConn, TableOptions tableOptions)
        {
            var q = dbConn.From<T>();
            if (tableOptions?.Expression != null) q.FromExpression = "\nFROM " + tableOptions.Expression;
            if (tableOptions?.Alias != null) q.SetTableAlias(tableOptions.Alias);
            return q;
        }

        public static SqlExpression<T> From<T>(this IDbConnection dbConn, string fromExpression)
        {
            var q = dbConn.From<T>();
            q.FromExpression = fromExpression.TrimStart().StartsWith("FROM ", StringComparison.OrdinalIgnoreCase) ? "\n" + fromExpression.TrimStart() : "\nFROM " + fromExpression;
            return q;
        }

        public static SqlExpression<T> From<T, JoinWith>(this IDbConnection dbConn, Expression<Func<T, JoinWith, bool>> joinExpr = null) =>
            dbConn.From<T>().Join<JoinWith>(joinExpr);

        public static SqlExpression<T> SqlExpression<T>(this IDbConnection dbConn) => dbConn.From<T>();

        public static T Exec<T>(this IDbConnection dbConn, Func<IDbCommand, T> filter) => dbConn.GetExecFilter().Exec(dbConn, filter);
        public static void Exec(this IDbConnection dbConn, Action<IDbCommand> filter) => dbConn.GetExecFilter().Exec(dbConn, filter);
        public static Task<T> Exec<T>(this IDbConnection dbConn, Func<IDbCommand, Task<T>> filter) => dbConn.GetExecFilter().Exec(dbConn, filter);
        public static Task Exec(this IDbConnection dbConn, Func<IDbCommand, Task> filter) => dbConn.GetExecFilter().Exec(dbConn, filter);

        internal static SqlExpression<T> Q<T>(IDbConnection db, Expression<Func<T, bool>> predicate) => db.From<T>().Where(predicate);

        internal static Task<List<Into>> SelectCore<Into, From>(IDbConnection db, SqlExpression<From> q, bool isAsync, CancellationToken token)
        {
            var sql = q.SelectInto<Into>();
            return Run(db, cmd => List<Into>(Prepare(cmd, sql, q.Params), isAsync, token), isAsync);
        }

        internal static Task<T> SingleCore<T>(IDbConnection db, SqlExpression<T> q, bool isAsync, CancellationToken token)
        {
            var single = q.Clone().Limit(1);
            var sql = single.SelectInto<T>();
            return Run(db, cmd => First<T>(Prepare(cmd, sql, single.Params), isAsync, token), isAsync);
        }

        internal static Task<T> ScalarCore<T>(IDbConnection db, ISqlExpression q, bool isAsync, CancellationToken token)
        {
            var sql = q.ToSelectStatement();
            return Run(db, async cmd => ScalarAs<T>(await OrmLiteCore.Scalar(Prepare(cmd, sql, q.Params), isAsync, token).ConfigureAwait(false)), isAsync);
        }

        internal static Task<long> CountCore<T>(IDbConnection db, SqlExpression<T> q, bool isAsync, CancellationToken token)
        {
            var sql = q.ToCountStatement();
            return Run(db, async cmd => ScalarAs<long>(await OrmLiteCore.Scalar(Prepare(cmd, sql, q.Params), isAsync, token).ConfigureAwait(false)), isAsync);
        }

        internal static Task<long> RowCountCore(IDbConnection db, string sql, object anonType, bool isAsync, CancellationToken token) =>
            Run(db, async cmd => ScalarAs<long>(await OrmLiteCore.Scalar(Prepare(cmd, "SELECT COUNT(*) FROM (" + sql + ") AS COUNT", anonType), isAsync, token).ConfigureAwait(false)), isAsync);

        internal static async Task<bool> ExistsCore<T>(IDbConnection db, SqlExpression<T> q, bool isAsync, CancellationToken token)
        {
            var probe = q.Clone().Limit(1);
            if (probe.SelectExpression == null) probe.Select("1");
            var sql = probe.ToSelectStatement();
            var rows = await Run(db, cmd => Rows(Prepare(cmd, sql, probe.Params), isAsync, token), isAsync).ConfigureAwait(false);
            return rows.Count > 0;
        }

        internal static Task<List<T>> ColumnCore<T>(IDbConnection db, ISqlExpression q, bool isAsync, CancellationToken token)
        {
            var sql = q.ToSelectStatement();
            return Run(db, cmd => OrmLiteCore.Column<T>(Prepare(cmd, sql, q.Params), isAsync, token), isAsync);
        }

        internal static Task<Dictionary<K, V>> DictionaryCore<K, V>(IDbConnection db, ISqlExpression q, bool isAsync, CancellationToken token)
        {
            var sql = q.ToSelectStatement();
            return Run(db, cmd => OrmLiteCore.Dictionary<K, V>(Prepare(cmd, sql, q.Params), isAsync, token), isAsync);
        }

        internal static Task<Dictionary<K, List<V>>> LookupCore<K, V>(IDbConnection db, ISqlExpression q, bool isAsync, CancellationToken token)
        {
            var sql = q.ToSelectStatement();
            return Run(db, cmd => OrmLiteCore.Lookup<K, V>(Prepare(cmd, sql, q.Params), isAsync, token), isAsync);
        }

        public static List<T> Select<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate) => Sync(SelectCore<T, T>(dbConn, Q(dbConn, predicate), false, default));
        public static List<T> Select<T>(this IDbConnection dbConn, SqlExpression<T> expression) => Sync(SelectCore<T, T>(dbConn, expression, false, default));
        public static List<Into> Select<Into, From>(this IDbConnection dbConn, SqlExpression<From> expression) => Sync(SelectCore<Into, From>(dbConn, expression, false, default));
        public static List<T> Select<T>(this IDbConnection dbConn, ISqlExpression expression, object anonType = null) =>
            Sync(Run(dbConn, cmd => { Prepare(cmd, expression.SelectInto<T>(), expression.Params); SetParams(cmd, anonType); return List<T>(cmd, false); }, false));
        public static List<T> SelectDistinct<T>(this IDbConnection dbConn, SqlExpression<T> expression) => dbConn.Select(expression.SelectDistinct());

        public static T Single<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate) => Sync(SingleCore(dbConn, Q(dbConn, predicate), false, default));
        public static T Single<T>(this IDbConnection dbConn, SqlExpression<T> expression) => Sync(SingleCore(dbConn, expression, false, default));
        /// <summary>The first row of an expression over another table, read as T (a model or a single column's value).</summary>
        public static T Single<T>(this IDbConnection dbConn, ISqlExpression expression) =>
            Sync(Run(dbConn, cmd => First<T>(Prepare(cmd, expression.SelectInto<T>(), expression.Params), false), false));

        public static T Scalar<T>(this IDbConnection dbConn, ISqlExpression sqlExpression) => Sync(ScalarCore<T>(dbConn, sqlExpression, false, default));
        public static TKey Scalar<T, TKey>(this IDbConnection dbConn, Expression<Func<T, object>> field) =>
            Sync(ScalarCore<TKey>(dbConn, dbConn.From<T>().Select(field), false, default));
        public static TKey Scalar<T, TKey>(this IDbConnection dbConn, Expression<Func<T, object>> field, Expression<Func<T, bool>> predicate) =>
            Sync(ScalarCore<TKey>(dbConn, dbConn.From<T>().Select(field).Where(predicate), false, default));

        public static long Count<T>(this IDbConnection dbConn) => Sync(CountCore(dbConn, dbConn.From<T>(), false, default));
        public static long Count<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate) => Sync(CountCore(dbConn, Q(dbConn, predicate), false, default));
        public static long Count<T>(this IDbConnection dbConn, SqlExpression<T> expression) => Sync(CountCore(dbConn, expression, false, default));
        public static long RowCount<T>(this IDbConnection dbConn, SqlExpression<T> expression) =>
            Sync(RowCountCore(dbConn, expression.ToSelectStatement(), expression.Params, false, default));
        public static long RowCount(this IDbConnection dbConn, string sql, object anonType = null) => Sync(RowCountCore(dbConn, sql, anonType, false, default));

        public static bool Exists<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate) => Sync(ExistsCore(dbConn, Q(dbConn, predicate), false, default));
        public static bool Exists<T>(this IDbConnection dbConn, SqlExpression<T> expression) => Sync(ExistsCore(dbConn, expression, false, default));

        public static List<T> Column<T>(this IDbConnection dbConn, ISqlExpression query) => Sync(ColumnCore<T>(dbConn, query, false, default));
        public static HashSet<T> ColumnDistinct<T>(this IDbConnection dbConn, ISqlExpression query) => new HashSet<T>(dbConn.Column<T>(query));
        public static Dictionary<K, V> Dictionary<K, V>(this IDbConnection dbConn, ISqlExpression query) => Sync(DictionaryCore<K, V>(dbConn, query, false, default));
        public static Dictionary<K, List<V>> Lookup<K, V>(this IDbConnection dbConn, ISqlExpression query) => Sync(LookupCore<K, V>(dbConn, query, false, default));

        public static List<T> LoadSelect<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate, string[] include = null) =>
            Sync(OrmLiteLoadReferences.LoadSelectCore(dbConn, Q(dbConn, predicate), include, false, default));
        public static List<T> LoadSelect<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate, Expression<Func<T, object>> include) =>
            Sync(OrmLiteLoadReferences.LoadSelectCore(dbConn, Q(dbConn, predicate), ExpressionUtils.GetFieldNames(include), false, default));
        public static List<T> LoadSelect<T>(this IDbConnection dbConn, SqlExpression<T> expression, string[] include = null) =>
            Sync(OrmLiteLoadReferences.LoadSelectCore(dbConn, expression, include, false, default));
        public static List<Into> LoadSelect<Into, From>(this IDbConnection dbConn, SqlExpression<From> expression, string[] include = null) =>
            Sync(OrmLiteLoadReferences.LoadSelectIntoCore<Into, From>(dbConn, expression, include, false, default));
        public static T LoadSingleById<T>(this IDbConnection dbConn, object idValue, string[] include = null) =>
            Sync(OrmLiteLoadReferences.LoadSingleByIdCore<T>(dbConn, idValue, include, false, default));

        public static List<Tuple<T, T2>> SelectMulti<T, T2>(this IDbConnection dbConn, SqlExpression<T> q) =>
            Sync(OrmLiteMulti.SelectMultiCore(dbConn, q, new[] { typeof(T), typeof(T2) }, null, false, default)).Select(r => Tuple.Create((T)r[0], (T2)r[1])).ToList();
        public static List<Tuple<T, T2>> SelectMulti<T, T2>(this IDbConnection dbConn, SqlExpression<T> q, string[] tableSelects) =>
            Sync(OrmLiteMulti.SelectMultiCore(dbConn, q, new[] { typeof(T), typeof(T2) }, tableSelects, false, default)).Select(r => Tuple.Create((T)r[0], (T2)r[1])).ToList();
        public static List<Tuple<T, T2, T3>> SelectMulti<T, T2, T3>(this IDbConnection dbConn, SqlExpression<T> q) =>
            Sync(OrmLiteMulti.SelectMultiCore(dbConn, q, new[] { typeof(T), typeof(T2), typeof(T3) }, null, false, default)).Select(r => Tuple.Create((T)r[0], (T2)r[1], (T3)r[2])).ToList();
        public static List<Tuple<T, T2, T3, T4>> SelectMulti<T, T2, T3, T4>(this IDbConnection dbConn, SqlExpression<T> q) =>
            Sync(OrmLiteMulti.SelectMultiCore(dbConn, q, new[] { typeof(T), typeof(T2), typeof(T3), typeof(T4) }, null, false, default)).Select(r => Tuple.Create((T)r[0], (T2)r[1], (T3)r[2], (T4)r[3])).ToList();

        /// <summary>Reads the expression's rows into a DataTable.</summary>
        public static DataTable SelectAsDataTable<T>(this IDbConnection dbConn, SqlExpression<T> expression) =>
            Sync(OrmLiteMulti.DataTableCore(dbConn, expression.ToSelectStatement(), expression.Params, false, default));
    }

    public static class OrmLiteReadExpressionsApiAsync
    {
        public static Task<List<T>> SelectAsync<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.SelectCore<T, T>(dbConn, OrmLiteReadExpressionsApi.Q(dbConn, predicate), true, token);
        public static Task<List<T>> SelectAsync<T>(this IDbConnection dbConn, SqlExpression<T> expression, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.SelectCore<T, T>(dbConn, expression, true, token);
        public static Task<List<Into>> SelectAsync<Into, From>(this IDbConnection dbConn, SqlExpression<From> expression, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.SelectCore<Into, From>(dbConn, expression, true, token);
        public static Task<List<T>> SelectAsync<T>(this IDbConnection dbConn, ISqlExpression expression, object anonType = null, CancellationToken token = default) =>
            Run(dbConn, cmd => { Prepare(cmd, expression.SelectInto<T>(), expression.Params); SetParams(cmd, anonType); return List<T>(cmd, true, token); }, true);

        public static Task<T> SingleAsync<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.SingleCore(dbConn, OrmLiteReadExpressionsApi.Q(dbConn, predicate), true, token);
        public static Task<T> SingleAsync<T>(this IDbConnection dbConn, SqlExpression<T> expression, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.SingleCore(dbConn, expression, true, token);
        /// <summary>The first row of an expression over another table, read as T (a model or a single column's value).</summary>
        public static Task<T> SingleAsync<T>(this IDbConnection dbConn, ISqlExpression expression, CancellationToken token = default) =>
            Run(dbConn, cmd => First<T>(Prepare(cmd, expression.SelectInto<T>(), expression.Params), true, token), true);

        /// <summary>The rows of an expression read as T (a model or a single column's value), as SqlListAsync over its SQL and parameters.</summary>
        public static Task<List<T>> SqlListAsync<T>(this IDbConnection dbConn, ISqlExpression sqlExpression, CancellationToken token = default) =>
            Run(dbConn, cmd => List<T>(Prepare(cmd, sqlExpression.ToSelectStatement(), sqlExpression.Params), true, token), true);

        public static Task<T> ScalarAsync<T>(this IDbConnection dbConn, ISqlExpression sqlExpression, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.ScalarCore<T>(dbConn, sqlExpression, true, token);
        public static Task<TKey> ScalarAsync<T, TKey>(this IDbConnection dbConn, Expression<Func<T, object>> field, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.ScalarCore<TKey>(dbConn, dbConn.From<T>().Select(field), true, token);
        public static Task<TKey> ScalarAsync<T, TKey>(this IDbConnection dbConn, Expression<Func<T, object>> field, Expression<Func<T, bool>> predicate, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.ScalarCore<TKey>(dbConn, dbConn.From<T>().Select(field).Where(predicate), true, token);

        public static Task<long> CountAsync<T>(this IDbConnection dbConn, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.CountCore(dbConn, dbConn.From<T>(), true, token);
        public static Task<long> CountAsync<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.CountCore(dbConn, OrmLiteReadExpressionsApi.Q(dbConn, predicate), true, token);
        public static Task<long> CountAsync<T>(this IDbConnection dbConn, SqlExpression<T> expression, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.CountCore(dbConn, expression, true, token);
        public static Task<long> RowCountAsync<T>(this IDbConnection dbConn, SqlExpression<T> expression, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.RowCountCore(dbConn, expression.ToSelectStatement(), expression.Params, true, token);
        public static Task<long> RowCountAsync(this IDbConnection dbConn, string sql, object anonType = null, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.RowCountCore(dbConn, sql, anonType, true, token);

        public static Task<bool> ExistsAsync<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.ExistsCore(dbConn, OrmLiteReadExpressionsApi.Q(dbConn, predicate), true, token);
        public static Task<bool> ExistsAsync<T>(this IDbConnection dbConn, SqlExpression<T> expression, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.ExistsCore(dbConn, expression, true, token);

        public static async Task<HashSet<T>> ColumnDistinctAsync<T>(this IDbConnection dbConn, ISqlExpression query, CancellationToken token = default) =>
            new HashSet<T>(await OrmLiteReadExpressionsApi.ColumnCore<T>(dbConn, query, true, token).ConfigureAwait(false));
        public static Task<Dictionary<K, V>> DictionaryAsync<K, V>(this IDbConnection dbConn, ISqlExpression query, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.DictionaryCore<K, V>(dbConn, query, true, token);
        public static Task<Dictionary<K, List<V>>> LookupAsync<K, V>(this IDbConnection dbConn, ISqlExpression query, CancellationToken token = default) =>
            OrmLiteReadExpressionsApi.LookupCore<K, V>(dbConn, query, true, token);

        public static Task<List<T>> LoadSelectAsync<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate, string[] include = null, CancellationToken token = default) =>
            OrmLiteLoadReferences.LoadSelectCore(dbConn, OrmLiteReadExpressionsApi.Q(dbConn, predicate), include, true, token);
        public static Task<List<T>> LoadSelectAsync<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate, Expression<Func<T, object>> include, CancellationToken token = default) =>
            OrmLiteLoadReferences.LoadSelectCore(dbConn, OrmLiteReadExpressionsApi.Q(dbConn, predicate), ExpressionUtils.GetFieldNames(include), true, token);
        public static Task<List<T>> LoadSelectAsync<T>(this IDbConnection dbConn, SqlExpression<T> expression, string[] include = null, CancellationToken token = default) =>
            OrmLiteLoadReferences.LoadSelectCore(dbConn, expression, include, true, token);
        public static Task<List<Into>> LoadSelectAsync<Into, From>(this IDbConnection dbConn, SqlExpression<From> expression, string[] include = null, CancellationToken token = default) =>
            OrmLiteLoadReferences.LoadSelectIntoCore<Into, From>(dbConn, expression, include, true, token);
        public static Task<T> LoadSingleByIdAsync<T>(this IDbConnection dbConn, object idValue, string[] include = null, CancellationToken token = default) =>
            OrmLiteLoadReferences.LoadSingleByIdCore<T>(dbConn, idValue, include, true, token);

        public static async Task<List<Tuple<T, T2>>> SelectMultiAsync<T, T2>(this IDbConnection dbConn, SqlExpression<T> q, CancellationToken token = default) =>
            (await OrmLiteMulti.SelectMultiCore(dbConn, q, new[] { typeof(T), typeof(T2) }, null, true, token).ConfigureAwait(false)).Select(r => Tuple.Create((T)r[0], (T2)r[1])).ToList();
        public static async Task<List<Tuple<T, T2>>> SelectMultiAsync<T, T2>(this IDbConnection dbConn, SqlExpression<T> q, string[] tableSelects, CancellationToken token = default) =>
            (await OrmLiteMulti.SelectMultiCore(dbConn, q, new[] { typeof(T), typeof(T2) }, tableSelects, true, token).ConfigureAwait(false)).Select(r => Tuple.Create((T)r[0], (T2)r[1])).ToList();
        public static async Task<List<Tuple<T, T2, T3>>> SelectMultiAsync<T, T2, T3>(this IDbConnection dbConn, SqlExpression<T> q, CancellationToken token = default) =>
            (await OrmLiteMulti.SelectMultiCore(dbConn, q, new[] { typeof(T), typeof(T2), typeof(T3) }, null, true, token).ConfigureAwait(false)).Select(r => Tuple.Create((T)r[0], (T2)r[1], (T3)r[2])).ToList();
        public static async Task<List<Tuple<T, T2, T3, T4>>> SelectMultiAsync<T, T2, T3, T4>(this IDbConnection dbConn, SqlExpression<T> q, CancellationToken token = default) =>
            (await OrmLiteMulti.SelectMultiCore(dbConn, q, new[] { typeof(T), typeof(T2), typeof(T3), typeof(T4) }, null, true, token).ConfigureAwait(false)).Select(r => Tuple.Create((T)r[0], (T2)r[1], (T3)r[2], (T4)r[3])).ToList();

        public static Task<DataTable> SelectAsDataTableAsync<T>(this IDbConnection dbConn, SqlExpression<T> expression, CancellationToken token = default) =>
            OrmLiteMulti.DataTableCore(dbConn, expression.ToSelectStatement(), expression.Params, true, token);
    }

    /// <summary>Rows split across several tables' columns, and rows into a DataTable.</summary>
    internal static class OrmLiteMulti
    {
        public static async Task<List<object[]>> SelectMultiCore<T>(IDbConnection db, SqlExpression<T> q, Type[] types, string[] tableSelects, bool isAsync, CancellationToken token)
        {
            var dialect = db.GetDialectProvider();
            var defs = types.Select(t => t.GetModelDefinition()).ToArray();
            var selects = new List<string>();
            for (var i = 0; i < defs.Length; i++)
            {
                var tableSelect = tableSelects != null && i < tableSelects.Length ? tableSelects[i] : null;
                var prefix = dialect.GetQuotedTableName(defs[i]);
                if (i == 0 && q.TableAlias != null) prefix = dialect.GetQuotedName(q.TableAlias);
                selects.Add(tableSelect ?? string.Join(", ", defs[i].FieldDefinitions.Select(f => prefix + "." + dialect.GetQuotedColumnName(f.FieldName))));
            }
            var multi = q.Clone();
            multi.Select(string.Join(", ", selects));
            var sql = multi.ToSelectStatement();
            var rows = await Run(db, async cmd =>
            {
                using (var reader = await Reader(Prepare(cmd, sql, multi.Params), isAsync, token).ConfigureAwait(false))
                {
                    var result = new List<object[]>();
                    while (isAsync && reader is System.Data.Common.DbDataReader r ? await r.ReadAsync(token).ConfigureAwait(false) : reader.Read())
                    {
                        var row = new object[defs.Length];
                        var ordinal = 0;
                        for (var i = 0; i < defs.Length; i++)
                        {
                            var count = tableSelects != null && i < tableSelects.Length && tableSelects[i] != null
                                ? tableSelects[i].Split(',').Length : defs[i].FieldDefinitions.Count;
                            var obj = OrmLiteUtils.CreateInstance(types[i]);
                            var fields = defs[i].FieldDefinitions;
                            for (var c = 0; c < count && ordinal < reader.FieldCount; c++, ordinal++)
                            {
                                var name = reader.GetName(ordinal);
                                var f = c < fields.Count && tableSelects?.ElementAtOrDefault(i) == null ? fields[c] : defs[i].GetFieldDefinition(name);
                                f?.SetValue(obj, reader.GetValue(ordinal));
                            }
                            row[i] = obj;
                        }
                        result.Add(row);
                    }
                    return result;
                }
            }, isAsync).ConfigureAwait(false);
            return rows;
        }

        public static Task<DataTable> DataTableCore(IDbConnection db, string sql, IEnumerable<IDbDataParameter> ps, bool isAsync, CancellationToken token) =>
            Run(db, async cmd =>
            {
                using (var reader = await Reader(Prepare(cmd, sql, ps), isAsync, token).ConfigureAwait(false))
                {
                    var table = new DataTable();
                    table.Load(reader);
                    return table;
                }
            }, isAsync);
    }

    /// <summary>Loads [Reference] properties: child lists by their parent id field, single children by either side's id field.</summary>
    internal static class OrmLiteLoadReferences
    {
        public static async Task<List<T>> LoadSelectCore<T>(IDbConnection db, SqlExpression<T> q, IEnumerable<string> include, bool isAsync, CancellationToken token)
        {
            var parents = await OrmLiteReadExpressionsApi.SelectCore<T, T>(db, q, isAsync, token).ConfigureAwait(false);
            await LoadReferences(db, parents.Cast<object>().ToList(), typeof(T), include, isAsync, token).ConfigureAwait(false);
            return parents;
        }

        public static async Task<List<Into>> LoadSelectIntoCore<Into, From>(IDbConnection db, SqlExpression<From> q, IEnumerable<string> include, bool isAsync, CancellationToken token)
        {
            var parents = await OrmLiteReadExpressionsApi.SelectCore<Into, From>(db, q, isAsync, token).ConfigureAwait(false);
            await LoadReferences(db, parents.Cast<object>().ToList(), typeof(Into), include, isAsync, token).ConfigureAwait(false);
            return parents;
        }

        public static async Task<T> LoadSingleByIdCore<T>(IDbConnection db, object idValue, IEnumerable<string> include, bool isAsync, CancellationToken token)
        {
            var parent = await Run(db, cmd => First<T>(Prepare(cmd, OrmLiteReadApi.ByIdSql<T>(db), OrmLiteReadApi.IdParam<T>(db, idValue)), isAsync, token), isAsync).ConfigureAwait(false);
            if (parent != null)
                await LoadReferences(db, new List<object> { parent }, typeof(T), include, isAsync, token).ConfigureAwait(false);
            return parent;
        }

        internal static Type ListItemType(Type type)
        {
            if (type == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(type)) return null;
            if (type.IsArray) return type.GetElementType();
            return type.IsGenericType ? type.GetGenericArguments()[0] : null;
        }

        internal static FieldDefinition FindRefField(ModelDefinition inDef, ModelDefinition toDef) =>
            inDef.FieldDefinitions.FirstOrDefault(f => f.ReferencesType == toDef.ModelType)
            ?? inDef.FieldDefinitions.FirstOrDefault(f => f.Name == toDef.ModelType.Name + "Id" || f.Name == toDef.ModelName + "Id");

        private static async Task LoadReferences(IDbConnection db, List<object> parents, Type parentType, IEnumerable<string> include, bool isAsync, CancellationToken token)
        {
            if (parents.Count == 0) return;
            var parentDef = parentType.GetModelDefinition();
            var includeSet = include != null ? new HashSet<string>(include, StringComparer.OrdinalIgnoreCase) : null;
            foreach (var refField in parentDef.ReferenceFieldDefinitionsArray)
            {
                if (includeSet != null && !includeSet.Contains(refField.Name)) continue;
                var itemType = ListItemType(refField.FieldType);
                var childType = itemType ?? refField.FieldType;
                var childDef = childType.GetModelDefinition();
                var parentPk = parentDef.PrimaryKey;

                var childFk = FindRefField(childDef, parentDef);
                if (itemType != null || (childFk != null && FindRefField(parentDef, childDef) == null))
                {
                    if (childFk == null || parentPk == null) continue;
                    var ids = parents.Select(p => parentPk.GetValue(p)).Where(x => x != null).Distinct().ToList();
                    var children = await SelectWhereIn(db, childType, childDef, childFk, ids, isAsync, token).ConfigureAwait(false);
                    foreach (var parent in parents)
                    {
                        var id = parentPk.GetValue(parent);
                        var mine = children.Where(c => Equals(Convert(childFk.GetValue(c), parentPk.FieldType), id)).ToList();
                        if (itemType != null)
                        {
                            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                            foreach (var c in mine) list.Add(c);
                            object value = list;
                            if (refField.FieldType.IsArray)
                            {
                                var arr = Array.CreateInstance(itemType, list.Count);
                                list.CopyTo(arr, 0);
                                value = arr;
                            }
                            refField.PropertyInfo.SetValue(parent, value);
                        }
                        else refField.PropertyInfo.SetValue(parent, mine.FirstOrDefault());
                    }
                }
                else
                {
                    var parentFk = FindRefField(parentDef, childDef);
                    if (parentFk == null || childDef.PrimaryKey == null) continue;
                    var ids = parents.Select(p => parentFk.GetValue(p)).Where(x => x != null).Distinct().ToList();
                    var children = await SelectWhereIn(db, childType, childDef, childDef.PrimaryKey, ids, isAsync, token).ConfigureAwait(false);
                    foreach (var parent in parents)
                    {
                        var fk = Convert(parentFk.GetValue(parent), childDef.PrimaryKey.FieldType);
                        refField.PropertyInfo.SetValue(parent, children.FirstOrDefault(c => Equals(childDef.PrimaryKey.GetValue(c), fk)));
                    }
                }
            }
        }

        private static object Convert(object value, Type type) => value == null ? null : OrmLiteUtils.ConvertValue(value, Nullable.GetUnderlyingType(type) ?? type);

        private static async Task<List<object>> SelectWhereIn(IDbConnection db, Type childType, ModelDefinition childDef, FieldDefinition field, List<object> ids, bool isAsync, CancellationToken token)
        {
            if (ids.Count == 0) return new List<object>();
            var dialect = db.GetDialectProvider();
            // Children are filtered with an IN list that has one parameter for each distinct
            // parent or foreign-key id collected in memory. OrmLite's own reference loading
            // instead filters children with a subselect over the parent query.
            var sql = "SELECT " + dialect.GetColumnNames(childDef) + " FROM " + dialect.GetQuotedTableName(childDef)
                + " WHERE " + dialect.GetQuotedColumnName(field.FieldName) + " IN (" + string.Join(",", ids.Select((_, i) => dialect.GetParam("p" + i))) + ")";
            var args = new Dictionary<string, object>();
            for (var i = 0; i < ids.Count; i++) args["p" + i] = ids[i];
            return await Run(db, async cmd =>
            {
                using (var reader = await Reader(Prepare(cmd, sql, args), isAsync, token).ConfigureAwait(false))
                {
                    var indexes = OrmLiteUtils.GetColumnIndexes(reader);
                    var list = new List<object>();
                    while (reader.Read()) list.Add(OrmLiteUtils.MapRow(childType, reader, indexes));
                    return list;
                }
            }, isAsync).ConfigureAwait(false);
        }
    }
}
