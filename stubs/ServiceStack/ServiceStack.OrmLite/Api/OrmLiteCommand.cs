// Stand-in for ServiceStack.OrmLite's command plumbing: parameters, execution, reading (no registry serves ServiceStack).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceStack.OrmLite
{
    /// <summary>Runs commands sync or async through one code path (sync runs never yield).</summary>
    internal static class OrmLiteCore
    {
        public static Task<T> Run<T>(IDbConnection db, Func<IDbCommand, Task<T>> action, bool isAsync)
        {
            var filter = db.GetExecFilter();
            if (isAsync) return filter.Exec(db, action);
            // The synchronous path runs the same async action and blocks on it. This relies on
            // every step completing without yielding when isAsync is false, as NonQuery, Scalar,
            // Reader and Read do by calling the synchronous ADO.NET methods. The library keeps
            // separate synchronous implementations instead.
            return Task.FromResult(filter.Exec(db, cmd => action(cmd).GetAwaiter().GetResult()));
        }

        public static T Sync<T>(Task<T> task) => task.GetAwaiter().GetResult();

        public static IDbDataParameter CloneParam(IDbCommand cmd, IDbDataParameter p)
        {
            if (p is ICloneable c) return (IDbDataParameter)c.Clone();
            var to = cmd.CreateParameter();
            to.ParameterName = p.ParameterName;
            to.DbType = p.DbType;
            to.Direction = p.Direction;
            to.Value = p.Value ?? DBNull.Value;
            to.Size = p.Size;
            to.Precision = p.Precision;
            to.Scale = p.Scale;
            return to;
        }

        public static void SetParams(IDbCommand cmd, IEnumerable<IDbDataParameter> ps)
        {
            if (ps == null) return;
            foreach (var p in ps)
            {
                var copy = CloneParam(cmd, p);
                if (copy.Value == null) copy.Value = DBNull.Value;
                cmd.Parameters.Add(copy);
            }
        }

        /// <summary>Parameters from an anonymous object, dictionary or parameter list; list values expand @name into @name0,@name1,...</summary>
        public static void SetParams(IDbCommand cmd, object anonType)
        {
            if (anonType == null) return;
            if (anonType is IEnumerable<IDbDataParameter> list) { SetParams(cmd, list); return; }
            if (anonType is IDbDataParameter single) { SetParams(cmd, new[] { single }); return; }
            var dialect = cmd.GetDialectProvider();
            foreach (var kv in OrmLiteUtils.ToNameValues(anonType))
            {
                var name = kv.Key.StartsWith(dialect.ParamString) ? kv.Key.Substring(dialect.ParamString.Length) : kv.Key;
                var value = kv.Value;
                if (value is IDbDataParameter dbParam)
                {
                    cmd.Parameters.Add(CloneParam(cmd, dbParam));
                    continue;
                }
                if (value is IEnumerable items && !(value is string) && !(value is byte[]) && !(value is DataTable))
                {
                    var names = new List<string>();
                    var i = 0;
                    foreach (var item in items)
                    {
                        var itemName = name + i++;
                        cmd.Parameters.Add(CreateParam(cmd, dialect, itemName, item, item?.GetType()));
                        names.Add(dialect.ParamString + itemName);
                    }
                    var replacement = names.Count == 0 ? "NULL" : string.Join(",", names);
                    if (cmd.CommandText != null)
                        cmd.CommandText = Regex.Replace(cmd.CommandText, Regex.Escape(dialect.ParamString + name) + @"(?![\w])", _ => replacement, RegexOptions.IgnoreCase);
                    continue;
                }
                cmd.Parameters.Add(CreateParam(cmd, dialect, name, value, value?.GetType()));
            }
        }

        public static IDbDataParameter CreateParam(IDbCommand cmd, IOrmLiteDialectProvider dialect, string name, object value, Type type)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = dialect.ParamString + name;
            if (value is DataTable table && p is Microsoft.Data.SqlClient.SqlParameter sp)
            {
                sp.SqlDbType = SqlDbType.Structured;
                sp.TypeName = table.TableName;
                sp.Value = table;
                return p;
            }
            dialect.InitDbParam(p, type ?? typeof(string), value);
            return p;
        }

        public static IDbCommand Prepare(IDbCommand cmd, string sql, object anonType = null)
        {
            cmd.Parameters.Clear();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sql;
            SetParams(cmd, anonType);
            return cmd;
        }

        public static IDbCommand Prepare(IDbCommand cmd, string sql, IEnumerable<IDbDataParameter> ps)
        {
            cmd.Parameters.Clear();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sql;
            SetParams(cmd, ps);
            return cmd;
        }

        private static void BeforeExec(IDbCommand cmd) => OrmLiteConfig.BeforeExecFilter?.Invoke(cmd);
        private static void AfterExec(IDbCommand cmd) => OrmLiteConfig.AfterExecFilter?.Invoke(cmd);

        public static async Task<int> NonQuery(IDbCommand cmd, bool isAsync, CancellationToken token = default)
        {
            BeforeExec(cmd);
            var result = isAsync && cmd is DbCommand dbCmd
                ? await dbCmd.ExecuteNonQueryAsync(token).ConfigureAwait(false)
                : cmd.ExecuteNonQuery();
            AfterExec(cmd);
            return result;
        }

        public static async Task<object> Scalar(IDbCommand cmd, bool isAsync, CancellationToken token = default)
        {
            BeforeExec(cmd);
            var result = isAsync && cmd is DbCommand dbCmd
                ? await dbCmd.ExecuteScalarAsync(token).ConfigureAwait(false)
                : cmd.ExecuteScalar();
            AfterExec(cmd);
            return result == DBNull.Value ? null : result;
        }

        public static async Task<IDataReader> Reader(IDbCommand cmd, bool isAsync, CancellationToken token = default)
        {
            BeforeExec(cmd);
            var reader = isAsync && cmd is DbCommand dbCmd
                ? await dbCmd.ExecuteReaderAsync(token).ConfigureAwait(false)
                : cmd.ExecuteReader();
            AfterExec(cmd);
            return reader;
        }

        private static async Task<bool> Read(IDataReader reader, bool isAsync, CancellationToken token) =>
            isAsync && reader is DbDataReader r ? await r.ReadAsync(token).ConfigureAwait(false) : reader.Read();

        public static async Task<List<T>> List<T>(IDbCommand cmd, bool isAsync, CancellationToken token = default)
        {
            using (var reader = await Reader(cmd, isAsync, token).ConfigureAwait(false))
            {
                var indexes = OrmLiteUtils.GetColumnIndexes(reader);
                var list = new List<T>();
                while (await Read(reader, isAsync, token).ConfigureAwait(false))
                    list.Add(OrmLiteUtils.MapRow<T>(reader, indexes));
                return list;
            }
        }

        public static async Task<T> First<T>(IDbCommand cmd, bool isAsync, CancellationToken token = default)
        {
            using (var reader = await Reader(cmd, isAsync, token).ConfigureAwait(false))
            {
                var indexes = OrmLiteUtils.GetColumnIndexes(reader);
                return await Read(reader, isAsync, token).ConfigureAwait(false) ? OrmLiteUtils.MapRow<T>(reader, indexes) : default(T);
            }
        }

        public static async Task<List<T>> Column<T>(IDbCommand cmd, bool isAsync, CancellationToken token = default)
        {
            using (var reader = await Reader(cmd, isAsync, token).ConfigureAwait(false))
            {
                var list = new List<T>();
                while (await Read(reader, isAsync, token).ConfigureAwait(false))
                    list.Add((T)OrmLiteUtils.ConvertValue(reader.GetValue(0), typeof(T)));
                return list;
            }
        }

        public static async Task<Dictionary<K, V>> Dictionary<K, V>(IDbCommand cmd, bool isAsync, CancellationToken token = default)
        {
            using (var reader = await Reader(cmd, isAsync, token).ConfigureAwait(false))
            {
                var map = new Dictionary<K, V>();
                while (await Read(reader, isAsync, token).ConfigureAwait(false))
                {
                    var key = (K)OrmLiteUtils.ConvertValue(reader.GetValue(0), typeof(K));
                    map[key] = (V)OrmLiteUtils.ConvertValue(reader.GetValue(1), typeof(V));
                }
                return map;
            }
        }

        public static async Task<Dictionary<K, List<V>>> Lookup<K, V>(IDbCommand cmd, bool isAsync, CancellationToken token = default)
        {
            using (var reader = await Reader(cmd, isAsync, token).ConfigureAwait(false))
            {
                var map = new Dictionary<K, List<V>>();
                while (await Read(reader, isAsync, token).ConfigureAwait(false))
                {
                    var key = (K)OrmLiteUtils.ConvertValue(reader.GetValue(0), typeof(K));
                    if (!map.TryGetValue(key, out var values)) map[key] = values = new List<V>();
                    values.Add((V)OrmLiteUtils.ConvertValue(reader.GetValue(1), typeof(V)));
                }
                return map;
            }
        }

        public static async Task<List<object[]>> Rows(IDbCommand cmd, bool isAsync, CancellationToken token = default)
        {
            using (var reader = await Reader(cmd, isAsync, token).ConfigureAwait(false))
            {
                var rows = new List<object[]>();
                while (await Read(reader, isAsync, token).ConfigureAwait(false))
                {
                    var values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    rows.Add(values);
                }
                return rows;
            }
        }

        public static T ScalarAs<T>(object value) => (T)OrmLiteUtils.ConvertValue(value, typeof(T));

        /// <summary>SQL that is only a filter ("Age > @age") becomes a full SELECT of T's columns.</summary>
        public static string ToSelect<T>(IOrmLiteDialectProvider dialect, string sql)
        {
            var trimmed = sql?.TrimStart() ?? "";
            if (StartsWithAny(trimmed, "SELECT ", "SELECT\n", "SELECT\r", "SELECT\t", "WITH ", "EXEC ", "EXECUTE ", "DECLARE ", "SET ", ";", "(")) return sql;
            var modelDef = typeof(T).GetModelDefinition();
            var select = "SELECT " + dialect.GetColumnNames(modelDef);
            if (StartsWithAny(trimmed, "FROM ")) return select + " " + sql;
            var from = " FROM " + dialect.GetQuotedTableName(modelDef);
            if (trimmed.Length == 0) return select + from;
            if (StartsWithAny(trimmed, "WHERE ", "ORDER BY ", "GROUP BY ")) return select + from + " " + sql;
            return select + from + " WHERE " + sql;
        }

        private static bool StartsWithAny(string s, params string[] prefixes) =>
            prefixes.Any(p => s.StartsWith(p, StringComparison.OrdinalIgnoreCase));

        /// <summary>The name/value pairs of a filter object: for a model instance its columns only.</summary>
        public static List<KeyValuePair<string, object>> FilterValues<T>(object anonType)
        {
            if (anonType is T && !OrmLiteUtils.IsScalarType(typeof(T)) && typeof(T) != typeof(object))
            {
                var def = typeof(T).GetModelDefinition();
                return def.FieldDefinitions.Select(f => new KeyValuePair<string, object>(f.Name, f.GetValue(anonType))).ToList();
            }
            return OrmLiteUtils.ToNameValues(anonType);
        }

        public static string WhereFromAnon<T>(IOrmLiteDialectProvider dialect, object anonType)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var parts = FilterValues<T>(anonType).Select(kv =>
            {
                var f = modelDef.GetFieldDefinition(kv.Key);
                return dialect.GetQuotedColumnName(f?.FieldName ?? kv.Key) + (kv.Value == null ? " IS NULL" : " = " + dialect.GetParam(kv.Key));
            });
            return string.Join(" AND ", parts);
        }

        public static object NonNullParams<T>(object anonType) =>
            FilterValues<T>(anonType).Where(kv => kv.Value != null).ToDictionary(kv => kv.Key, kv => kv.Value);
    }
}
