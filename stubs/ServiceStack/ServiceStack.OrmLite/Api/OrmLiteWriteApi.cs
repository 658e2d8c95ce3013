// Stand-in for ServiceStack.OrmLite's write API (insert, update, delete, save, bulk insert), sync and async (no registry serves ServiceStack).
using System;
using ServiceStack.OrmLite.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Data;
using static ServiceStack.OrmLite.OrmLiteCore;

namespace ServiceStack.OrmLite
{
    public class BulkInsertConfig
    {
        public int BatchSize { get; set; } = 1000;
        public ICollection<string> InsertFields { get; set; }
    }

    internal static class OrmLiteWriteCore
    {
        public static async Task<long> Insert<T>(IDbConnection db, T obj, bool selectIdentity, ICollection<string> onlyFields, Action<IDbCommand> commandFilter, bool isAsync, CancellationToken token)
        {
            var dialect = db.GetDialectProvider();
            var modelDef = typeof(T).GetModelDefinition();
            return await Run(db, async cmd =>
            {
                dialect.PrepareParameterizedInsertStatement<T>(cmd, onlyFields);
                dialect.SetParameterValues<T>(cmd, obj);
                commandFilter?.Invoke(cmd);
                var pk = modelDef.PrimaryKey;
                if (selectIdentity && pk != null && pk.AutoIncrement)
                {
                    cmd.CommandText += dialect.GetLastInsertIdSqlSuffix<T>();
                    var id = ScalarAs<long>(await OrmLiteCore.Scalar(cmd, isAsync, token).ConfigureAwait(false));
                    pk.SetValue(obj, id);
                    return id;
                }
                var returning = modelDef.FieldDefinitions.Where(f => f.ReturnOnInsert || (f.AutoId && f.IsPrimaryKey && f.FieldType != typeof(Guid))).ToList();
                if (returning.Count > 0)
                {
                    var rows = await Rows(cmd, isAsync, token).ConfigureAwait(false);
                    if (rows.Count > 0)
                        for (var i = 0; i < returning.Count && i < rows[0].Length; i++) returning[i].SetValue(obj, rows[0][i]);
                    return selectIdentity && rows.Count > 0 ? ScalarAs<long>(rows[0][0]) : rows.Count;
                }
                if (selectIdentity)
                {
                    await NonQuery(cmd, isAsync, token).ConfigureAwait(false);
                    var pkValue = pk?.GetValue(obj);
                    return pkValue is IConvertible ? ScalarAs<long>(pkValue) : 0;
                }
                return await NonQuery(cmd, isAsync, token).ConfigureAwait(false);
            }, isAsync).ConfigureAwait(false);
        }

        /// <summary>Runs the work inside a transaction unless one is already open.</summary>
        public static async Task<TResult> InTransaction<TResult>(IDbConnection db, Func<Task<TResult>> work, bool isAsync)
        {
            if (db.InTransaction()) return await work().ConfigureAwait(false);
            using (var trans = db.OpenTransaction())
            {
                var result = await work().ConfigureAwait(false);
                trans.Commit();
                return result;
            }
        }

        public static Task<int> InsertAll<T>(IDbConnection db, IEnumerable<T> objs, bool isAsync, CancellationToken token) =>
            InTransaction(db, async () =>
            {
                var count = 0;
                foreach (var obj in objs)
                {
                    await Insert(db, obj, false, null, null, isAsync, token).ConfigureAwait(false);
                    count++;
                }
                return count;
            }, isAsync);

        public static async Task<int> UpdateById<T>(IDbConnection db, T obj, Action<IDbCommand> commandFilter, bool isAsync, CancellationToken token)
        {
            var dialect = db.GetDialectProvider();
            return await Run(db, async cmd =>
            {
                var hadRowVersion = dialect.PrepareParameterizedUpdateStatement<T>(cmd);
                if (string.IsNullOrEmpty(cmd.CommandText)) return 0;
                dialect.SetParameterValues<T>(cmd, obj);
                commandFilter?.Invoke(cmd);
                var rows = await NonQuery(cmd, isAsync, token).ConfigureAwait(false);
                if (hadRowVersion && rows == 0) throw new OptimisticConcurrencyException();
                return rows;
            }, isAsync).ConfigureAwait(false);
        }

        public static Task<int> UpdateAll<T>(IDbConnection db, IEnumerable<T> objs, Action<IDbCommand> commandFilter, bool isAsync, CancellationToken token) =>
            InTransaction(db, async () =>
            {
                var count = 0;
                foreach (var obj in objs) count += await UpdateById(db, obj, commandFilter, isAsync, token).ConfigureAwait(false);
                return count;
            }, isAsync);

        /// <summary>UPDATE table SET (the given values) WHERE (the expression's condition).</summary>
        public static Task<int> UpdateSet<T>(IDbConnection db, IEnumerable<KeyValuePair<FieldDefinition, object>> values, SqlExpression<T> q, Action<IDbCommand> commandFilter, bool isAsync, CancellationToken token, bool add = false)
        {
            var dialect = db.GetDialectProvider();
            var set = new StringBuilder();
            foreach (var kv in values)
            {
                var f = kv.Key;
                if (set.Length > 0) set.Append(", ");
                var col = dialect.GetQuotedColumnName(f.FieldName);
                var p = q.AddParamName(kv.Value, f.ColumnType);
                var t = Nullable.GetUnderlyingType(f.ColumnType) ?? f.ColumnType;
                var numeric = t.IsPrimitive && t != typeof(bool) && t != typeof(char) || t == typeof(decimal);
                set.Append(col).Append('=').Append(add && numeric ? col + "+" + p : p);
            }
            if (set.Length == 0) return Task.FromResult(0);
            var from = q.FromExpression;
            var table = dialect.GetQuotedTableName(q.ModelDef);
            var sql = from == "\nFROM " + table
                ? "UPDATE " + table + " SET " + set + q.WhereExpression
                : "UPDATE " + (q.TableAlias != null ? dialect.GetQuotedName(q.TableAlias) : table) + " SET " + set + from + q.WhereExpression;
            return Run(db, cmd => { Prepare(cmd, sql, q.Params); commandFilter?.Invoke(cmd); return NonQuery(cmd, isAsync, token); }, isAsync);
        }

        public static IEnumerable<KeyValuePair<FieldDefinition, object>> FieldValues<T>(T obj, IEnumerable<string> fieldNames)
        {
            var modelDef = typeof(T).GetModelDefinition();
            foreach (var name in fieldNames)
            {
                var f = modelDef.GetFieldDefinition(name) ?? throw new ArgumentException($"'{name}' is not a column of {modelDef.Name}");
                yield return new KeyValuePair<FieldDefinition, object>(f, f.GetValue(obj));
            }
        }

        public static IEnumerable<KeyValuePair<FieldDefinition, object>> FieldValues<T>(object anon)
        {
            var modelDef = typeof(T).GetModelDefinition();
            foreach (var kv in OrmLiteUtils.ToNameValues(anon))
            {
                var f = modelDef.GetFieldDefinition(kv.Key);
                if (f == null) continue;
                yield return new KeyValuePair<FieldDefinition, object>(f, kv.Value);
            }
        }

        /// <summary>The assignments of () => new T { A = 1, B = x }.</summary>
        public static List<KeyValuePair<FieldDefinition, object>> AssignedValues<T>(Expression<Func<T>> updateFields)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var body = updateFields.Body;
            while (body is UnaryExpression u) body = u.Operand;
            if (!(body is MemberInitExpression init))
                throw new ArgumentException("Expected () => new T { Field = value }: " + updateFields);
            var list = new List<KeyValuePair<FieldDefinition, object>>();
            foreach (var binding in init.Bindings.OfType<MemberAssignment>())
            {
                var f = modelDef.GetFieldDefinition(binding.Member.Name) ?? throw new ArgumentException($"'{binding.Member.Name}' is not a column of {modelDef.Name}");
                list.Add(new KeyValuePair<FieldDefinition, object>(f, ExpressionUtils.Evaluate(binding.Expression)));
            }
            return list;
        }

        public static SqlExpression<T> ByPk<T>(IDbConnection db, T obj)
        {
            var q = db.From<T>();
            var pk = typeof(T).GetModelDefinition().PrimaryKey ?? throw new ArgumentException(typeof(T).Name + " has no primary key");
            var dialect = db.GetDialectProvider();
            q.Where(dialect.GetQuotedColumnName(pk.FieldName) + " = {0}", OrmLiteReadApi.ToColumnType(pk.GetValue(obj), pk));
            return q;
        }

        public static Task<int> Delete<T>(IDbConnection db, SqlExpression<T> q, bool isAsync, CancellationToken token)
        {
            var sql = q.ToDeleteRowStatement();
            return Run(db, cmd => NonQuery(Prepare(cmd, sql, q.Params), isAsync, token), isAsync);
        }

        public static Task<int> DeleteWhere<T>(IDbConnection db, string sqlFilter, object anonType, bool isAsync, CancellationToken token)
        {
            var dialect = db.GetDialectProvider();
            var sql = "DELETE FROM " + dialect.GetQuotedTableName(typeof(T).GetModelDefinition()) + (string.IsNullOrEmpty(sqlFilter) ? "" : " WHERE " + sqlFilter);
            return Run(db, cmd => NonQuery(Prepare(cmd, sql, anonType), isAsync, token), isAsync);
        }

        public static Task<int> DeleteByIds<T>(IDbConnection db, IEnumerable idValues, bool isAsync, CancellationToken token)
        {
            var ids = idValues.Cast<object>().ToList();
            if (ids.Count == 0) return Task.FromResult(0);
            var pk = typeof(T).GetModelDefinition().PrimaryKey;
            var q = db.From<T>();
            var dialect = db.GetDialectProvider();
            var names = ids.Select(id => q.AddParamName(OrmLiteReadApi.ToColumnType(id, pk), pk.ColumnType)).ToList();
            q.UnsafeWhere(dialect.GetQuotedColumnName(pk.FieldName) + " IN (" + string.Join(",", names) + ")");
            return Delete(db, q, isAsync, token);
        }

        public static async Task<bool> Save<T>(IDbConnection db, T obj, bool references, bool isAsync, CancellationToken token)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var pk = modelDef.PrimaryKey;
            var id = pk?.GetValue(obj);
            var isDefault = id == null || (id.GetType().IsValueType && id.Equals(Activator.CreateInstance(id.GetType())));
            bool inserted;
            if (pk == null || (isDefault && pk.AutoIncrement))
            {
                await Insert(db, obj, pk?.AutoIncrement == true, null, null, isAsync, token).ConfigureAwait(false);
                inserted = true;
            }
            else
            {
                var exists = !isDefault && await OrmLiteReadExpressionsApi.ExistsCore(db, ByPk(db, obj), isAsync, token).ConfigureAwait(false);
                if (exists)
                {
                    await UpdateById(db, obj, null, isAsync, token).ConfigureAwait(false);
                    inserted = false;
                }
                else
                {
                    await Insert(db, obj, pk.AutoIncrement, null, null, isAsync, token).ConfigureAwait(false);
                    inserted = true;
                }
            }
            if (references) await SaveAllReferences(db, obj, isAsync, token).ConfigureAwait(false);
            return inserted;
        }

        public static Task<int> SaveAll<T>(IDbConnection db, IEnumerable<T> objs, bool isAsync, CancellationToken token) =>
            InTransaction(db, async () =>
            {
                var inserted = 0;
                foreach (var obj in objs)
                    if (await Save(db, obj, false, isAsync, token).ConfigureAwait(false)) inserted++;
                return inserted;
            }, isAsync);

        /// <summary>Saves each [Reference] child, setting its parent id field first.</summary>
        public static async Task SaveAllReferences<T>(IDbConnection db, T instance, bool isAsync, CancellationToken token)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var pkValue = modelDef.PrimaryKey?.GetValue(instance);
            foreach (var refField in modelDef.ReferenceFieldDefinitionsArray)
            {
                var value = refField.GetValue(instance);
                if (value == null) continue;
                var itemType = OrmLiteLoadReferences.ListItemType(refField.FieldType);
                var children = itemType != null ? ((IEnumerable)value).Cast<object>().ToList() : new List<object> { value };
                var childDef = (itemType ?? refField.FieldType).GetModelDefinition();
                var childFk = OrmLiteLoadReferences.FindRefField(childDef, modelDef);
                foreach (var child in children)
                {
                    childFk?.SetValue(child, pkValue);
                    var save = typeof(OrmLiteWriteCore).GetMethod(nameof(Save)).MakeGenericMethod(child.GetType());
                    await ((Task<bool>)save.Invoke(null, new object[] { db, child, false, isAsync, token })).ConfigureAwait(false);
                }
            }
        }

        public static async Task SaveReferences<T, TRef>(IDbConnection db, T instance, IEnumerable<TRef> refs, bool isAsync, CancellationToken token)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var refDef = typeof(TRef).GetModelDefinition();
            var pkValue = modelDef.PrimaryKey?.GetValue(instance);
            var fk = OrmLiteLoadReferences.FindRefField(refDef, modelDef);
            foreach (var r in refs)
            {
                fk?.SetValue(r, pkValue);
                await Save(db, r, false, isAsync, token).ConfigureAwait(false);
            }
        }

        /// <summary>SqlBulkCopy on a SQL Server connection, row-by-row inserts elsewhere.</summary>
        public static async Task BulkInsert<T>(IDbConnection db, IEnumerable<T> objs, BulkInsertConfig config, bool isAsync, CancellationToken token)
        {
            var list = objs.ToList();
            if (list.Count == 0) return;
            var dialect = db.GetDialectProvider();
            var modelDef = typeof(T).GetModelDefinition();
            var sqlConn = ServiceStack.OrmLite.SqlServer.Data.SqlServerDataExtensions.ToSqlConnection(db);
            if (sqlConn != null)
            {
                var fields = modelDef.FieldDefinitions.Where(f => !f.ShouldSkipInsert()
                    && (config?.InsertFields == null || config.InsertFields.Contains(f.Name))).ToList();
                var table = new DataTable();
                foreach (var f in fields)
                {
                    table.Columns.Add(f.FieldName, typeof(object));
                }
                foreach (var obj in list)
                    table.Rows.Add(fields.Select(f => dialect.ToDbValue(f.GetValue(obj), f.ColumnType)).ToArray());
                var trans = ServiceStack.OrmLite.SqlServer.Data.SqlServerDataExtensions.ToSqlTransaction(db);
                using (var bulk = new Microsoft.Data.SqlClient.SqlBulkCopy(sqlConn, Microsoft.Data.SqlClient.SqlBulkCopyOptions.Default, trans))
                {
                    bulk.DestinationTableName = dialect.GetQuotedTableName(modelDef).Replace("\"", "");
                    bulk.BatchSize = config?.BatchSize ?? 1000;
                    bulk.BulkCopyTimeout = OrmLiteConfig.CommandTimeout;
                    foreach (var f in fields) bulk.ColumnMappings.Add(f.FieldName, f.FieldName);
                    if (isAsync) await bulk.WriteToServerAsync(table, token).ConfigureAwait(false);
                    else bulk.WriteToServer(table);
                }
                return;
            }
            // For connections that are not SQL Server, this stub inserts the rows one at a time
            // through InsertAll and ignores config (BatchSize and InsertFields). OrmLite instead
            // writes batched multi-row INSERT statements for dialects that have no native bulk
            // loader.
            await InsertAll(db, list, isAsync, token).ConfigureAwait(false);
        }
    }

    public static class OrmLiteWriteApi
    {
        /// <summary>
        /// enableIdentityInsert is ignored in this stub, unlike OrmLite, which on SQL Server turns
        /// on IDENTITY_INSERT for the statement so the object's own value is written to an
        /// auto-increment column.
        /// </summary>
        public static long Insert<T>(this IDbConnection dbConn, T obj, bool selectIdentity = false, bool enableIdentityInsert = false) =>
            Sync(OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, null, null, false, default));
        public static long Insert<T>(this IDbConnection dbConn, T obj, Action<IDbCommand> commandFilter, bool selectIdentity = false) =>
            Sync(OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, null, commandFilter, false, default));
        public static void Insert<T>(this IDbConnection dbConn, params T[] objs) => Sync(OrmLiteWriteCore.InsertAll(dbConn, objs, false, default));
        public static void InsertAll<T>(this IDbConnection dbConn, IEnumerable<T> objs) => Sync(OrmLiteWriteCore.InsertAll(dbConn, objs, false, default));

        public static int Update<T>(this IDbConnection dbConn, T obj, Action<IDbCommand> commandFilter = null) => Sync(OrmLiteWriteCore.UpdateById(dbConn, obj, commandFilter, false, default));
        public static int Update<T>(this IDbConnection dbConn, params T[] objs) => Sync(OrmLiteWriteCore.UpdateAll(dbConn, objs, null, false, default));
        public static int UpdateAll<T>(this IDbConnection dbConn, IEnumerable<T> objs, Action<IDbCommand> commandFilter = null) => Sync(OrmLiteWriteCore.UpdateAll(dbConn, objs, commandFilter, false, default));

        /// <summary>Deletes the rows whose columns all equal the given object's values.</summary>
        public static int Delete<T>(this IDbConnection dbConn, T allFieldsFilter) =>
            Sync(OrmLiteWriteCore.DeleteWhere<T>(dbConn, WhereFromAnon<T>(dbConn.GetDialectProvider(), allFieldsFilter), NonNullParams<T>(allFieldsFilter), false, default));
        public static int Delete<T>(this IDbConnection dbConn, object anonFilter) =>
            Sync(OrmLiteWriteCore.DeleteWhere<T>(dbConn, WhereFromAnon<T>(dbConn.GetDialectProvider(), anonFilter), NonNullParams<T>(anonFilter), false, default));
        public static int Delete<T>(this IDbConnection dbConn, string sqlFilter, object anonType) =>
            Sync(OrmLiteWriteCore.DeleteWhere<T>(dbConn, sqlFilter, anonType, false, default));
        public static int DeleteById<T>(this IDbConnection dbConn, object id) => Sync(OrmLiteWriteCore.DeleteByIds<T>(dbConn, new[] { id }, false, default));
        public static int DeleteByIds<T>(this IDbConnection dbConn, IEnumerable idValues) => Sync(OrmLiteWriteCore.DeleteByIds<T>(dbConn, idValues, false, default));
        public static int DeleteAll<T>(this IDbConnection dbConn) => Sync(OrmLiteWriteCore.DeleteWhere<T>(dbConn, null, null, false, default));
        /// <summary>Deletes each given row (all its columns as the filter, as Delete(row)); answers the rows deleted.</summary>
        public static int DeleteAll<T>(this IDbConnection dbConn, IEnumerable<T> rows)
        {
            var count = 0;
            foreach (var row in rows) count += dbConn.Delete<T>(row);
            return count;
        }

        public static bool Save<T>(this IDbConnection dbConn, T obj, bool references = false) => Sync(OrmLiteWriteCore.Save(dbConn, obj, references, false, default));
        public static int Save<T>(this IDbConnection dbConn, params T[] objs) => Sync(OrmLiteWriteCore.SaveAll(dbConn, objs, false, default));
        public static int SaveAll<T>(this IDbConnection dbConn, IEnumerable<T> objs) => Sync(OrmLiteWriteCore.SaveAll(dbConn, objs, false, default));
        public static void SaveAllReferences<T>(this IDbConnection dbConn, T instance) => Sync(Wrap(OrmLiteWriteCore.SaveAllReferences(dbConn, instance, false, default)));
        public static void SaveReferences<T, TRef>(this IDbConnection dbConn, T instance, params TRef[] refs) => Sync(Wrap(OrmLiteWriteCore.SaveReferences(dbConn, instance, refs, false, default)));

        public static void BulkInsert<T>(this IDbConnection dbConn, IEnumerable<T> objs, BulkInsertConfig config = null) => Sync(Wrap(OrmLiteWriteCore.BulkInsert(dbConn, objs, config, false, default)));

        public static T LoadById<T>(this IDbConnection dbConn, object idValue, string[] include = null) => dbConn.LoadSingleById<T>(idValue, include);

        internal static async Task<bool> Wrap(Task task) { await task.ConfigureAwait(false); return true; }
    }

    public static class OrmLiteWriteApiAsync
    {
        /// <summary>
        /// As in the sync Insert, enableIdentityInsert is ignored here, unlike OrmLite, which on
        /// SQL Server enables IDENTITY_INSERT for the insert.
        /// </summary>
        public static Task<long> InsertAsync<T>(this IDbConnection dbConn, T obj, bool selectIdentity = false, bool enableIdentityInsert = false, CancellationToken token = default) =>
            OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, null, null, true, token);
        public static Task<long> InsertAsync<T>(this IDbConnection dbConn, T obj, Action<IDbCommand> commandFilter, bool selectIdentity = false, CancellationToken token = default) =>
            OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, null, commandFilter, true, token);
        public static Task InsertAsync<T>(this IDbConnection dbConn, params T[] objs) => OrmLiteWriteCore.InsertAll(dbConn, objs, true, default);
        public static Task InsertAsync<T>(this IDbConnection dbConn, CancellationToken token, params T[] objs) => OrmLiteWriteCore.InsertAll(dbConn, objs, true, token);
        public static Task InsertAllAsync<T>(this IDbConnection dbConn, IEnumerable<T> objs, CancellationToken token = default) => OrmLiteWriteCore.InsertAll(dbConn, objs, true, token);

        public static Task<int> UpdateAsync<T>(this IDbConnection dbConn, T obj, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteCore.UpdateById(dbConn, obj, commandFilter, true, token);
        public static Task<int> UpdateAsync<T>(this IDbConnection dbConn, T obj, CancellationToken token) =>
            OrmLiteWriteCore.UpdateById(dbConn, obj, null, true, token);
        public static Task<int> UpdateAsync<T>(this IDbConnection dbConn, params T[] objs) => OrmLiteWriteCore.UpdateAll(dbConn, objs, null, true, default);
        public static Task<int> UpdateAllAsync<T>(this IDbConnection dbConn, IEnumerable<T> objs, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteCore.UpdateAll(dbConn, objs, commandFilter, true, token);

        public static Task<int> DeleteAsync<T>(this IDbConnection dbConn, T allFieldsFilter, CancellationToken token = default) =>
            OrmLiteWriteCore.DeleteWhere<T>(dbConn, WhereFromAnon<T>(dbConn.GetDialectProvider(), allFieldsFilter), NonNullParams<T>(allFieldsFilter), true, token);
        public static Task<int> DeleteAsync<T>(this IDbConnection dbConn, object anonFilter, CancellationToken token = default) =>
            OrmLiteWriteCore.DeleteWhere<T>(dbConn, WhereFromAnon<T>(dbConn.GetDialectProvider(), anonFilter), NonNullParams<T>(anonFilter), true, token);
        public static Task<int> DeleteAsync<T>(this IDbConnection dbConn, string sqlFilter, object anonType, CancellationToken token = default) =>
            OrmLiteWriteCore.DeleteWhere<T>(dbConn, sqlFilter, anonType, true, token);
        public static Task<int> DeleteByIdAsync<T>(this IDbConnection dbConn, object id, CancellationToken token = default) =>
            OrmLiteWriteCore.DeleteByIds<T>(dbConn, new[] { id }, true, token);
        public static Task<int> DeleteByIdsAsync<T>(this IDbConnection dbConn, IEnumerable idValues, CancellationToken token = default) =>
            OrmLiteWriteCore.DeleteByIds<T>(dbConn, idValues, true, token);
        public static Task<int> DeleteAllAsync<T>(this IDbConnection dbConn, CancellationToken token = default) =>
            OrmLiteWriteCore.DeleteWhere<T>(dbConn, null, null, true, token);

        public static Task<bool> SaveAsync<T>(this IDbConnection dbConn, T obj, bool references = false, CancellationToken token = default) =>
            OrmLiteWriteCore.Save(dbConn, obj, references, true, token);
        public static Task<bool> SaveAsync<T>(this IDbConnection dbConn, T obj, CancellationToken token) =>
            OrmLiteWriteCore.Save(dbConn, obj, false, true, token);
        public static Task<int> SaveAllAsync<T>(this IDbConnection dbConn, IEnumerable<T> objs, CancellationToken token = default) =>
            OrmLiteWriteCore.SaveAll(dbConn, objs, true, token);
        public static Task SaveAllReferencesAsync<T>(this IDbConnection dbConn, T instance, CancellationToken token = default) =>
            OrmLiteWriteCore.SaveAllReferences(dbConn, instance, true, token);
        public static Task SaveReferencesAsync<T, TRef>(this IDbConnection dbConn, T instance, params TRef[] refs) =>
            OrmLiteWriteCore.SaveReferences(dbConn, instance, refs, true, default);
        public static Task SaveReferencesAsync<T, TRef>(this IDbConnection dbConn, CancellationToken token, T instance, params TRef[] refs) =>
            OrmLiteWriteCore.SaveReferences(dbConn, instance, refs, true, token);

        public static Task BulkInsertAsync<T>(this IDbConnection dbConn, IEnumerable<T> objs, BulkInsertConfig config = null, CancellationToken token = default) =>
            OrmLiteWriteCore.BulkInsert(dbConn, objs, config, true, token);

        public static Task<T> LoadByIdAsync<T>(this IDbConnection dbConn, object idValue, string[] include = null, CancellationToken token = default) =>
            dbConn.LoadSingleByIdAsync<T>(idValue, include, token);
    }

    public static class OrmLiteWriteExpressionsApi
    {
        public static int Update<T>(this IDbConnection dbConn, T item, Expression<Func<T, bool>> where, Action<IDbCommand> commandFilter = null) =>
            Sync(UpdateWhereCore(dbConn, item, where, commandFilter, false, default));
        public static int Update<T>(this IDbConnection dbConn, object updateOnly, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null) =>
            Sync(OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.FieldValues<T>(updateOnly), dbConn.From<T>().Where(where), commandFilter, false, default));

        internal static Task<int> UpdateWhereCore<T>(IDbConnection db, T item, Expression<Func<T, bool>> where, Action<IDbCommand> commandFilter, bool isAsync, CancellationToken token)
        {
            var fields = typeof(T).GetModelDefinition().FieldDefinitions.Where(f => !f.ShouldSkipUpdate() && !f.AutoIncrement && !f.IsRowVersion).Select(f => f.Name);
            return OrmLiteWriteCore.UpdateSet(db, OrmLiteWriteCore.FieldValues(item, fields), db.From<T>().Where(where), commandFilter, isAsync, token);
        }

        internal static Task<int> UpdateFieldsCore<T>(IDbConnection db, T model, IEnumerable<string> fields, Expression<Func<T, bool>> where, Action<IDbCommand> commandFilter, bool isAsync, CancellationToken token)
        {
            var q = where != null ? db.From<T>().Where(where) : OrmLiteWriteCore.ByPk(db, model);
            return OrmLiteWriteCore.UpdateSet(db, OrmLiteWriteCore.FieldValues(model, fields), q, commandFilter, isAsync, token);
        }

        internal static Task<int> UpdateFieldsCore<T>(IDbConnection db, T model, SqlExpression<T> q, Action<IDbCommand> commandFilter, bool isAsync, CancellationToken token)
        {
            var fields = q.UpdateFields.Count > 0 ? q.UpdateFields
                : typeof(T).GetModelDefinition().FieldDefinitions.Where(f => !f.ShouldSkipUpdate() && !f.AutoIncrement && !f.IsPrimaryKey).Select(f => f.Name).ToList();
            if (string.IsNullOrEmpty(q.WhereExpression)) q = OrmLiteWriteCore.ByPk(db, model);
            return OrmLiteWriteCore.UpdateSet(db, OrmLiteWriteCore.FieldValues(model, fields), q, commandFilter, isAsync, token);
        }

        internal static Task<int> UpdateNonDefaultsCore<T>(IDbConnection db, T item, Expression<Func<T, bool>> where, bool isAsync, CancellationToken token)
        {
            var fields = typeof(T).GetModelDefinition().FieldDefinitions.Where(f =>
            {
                if (f.ShouldSkipUpdate() || f.AutoIncrement) return false;
                var v = f.GetValue(item);
                return v != null && !(v.GetType().IsValueType && v.Equals(Activator.CreateInstance(v.GetType())));
            }).Select(f => f.Name).ToList();
            return OrmLiteWriteCore.UpdateSet(db, OrmLiteWriteCore.FieldValues(item, fields), db.From<T>().Where(where), null, isAsync, token);
        }

        public static int UpdateOnly<T>(this IDbConnection dbConn, T model, Expression<Func<T, object>> onlyFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null) =>
            Sync(UpdateFieldsCore(dbConn, model, ExpressionUtils.GetFieldNames(onlyFields), where, commandFilter, false, default));
        public static int UpdateOnly<T>(this IDbConnection dbConn, T model, string[] onlyFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null) =>
            Sync(UpdateFieldsCore(dbConn, model, onlyFields, where, commandFilter, false, default));
        public static int UpdateOnly<T>(this IDbConnection dbConn, T model, SqlExpression<T> onlyFields, Action<IDbCommand> commandFilter = null) =>
            Sync(UpdateFieldsCore(dbConn, model, onlyFields, commandFilter, false, default));
        public static int UpdateOnly<T>(this IDbConnection dbConn, T model, Func<SqlExpression<T>, SqlExpression<T>> onlyFields, Action<IDbCommand> commandFilter = null) =>
            UpdateOnly(dbConn, model, onlyFields(dbConn.From<T>()), commandFilter);
        public static int UpdateOnly<T>(this IDbConnection dbConn, Expression<Func<T>> updateFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null) =>
            Sync(OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.AssignedValues(updateFields), dbConn.From<T>().Where(where), commandFilter, false, default));
        public static int UpdateOnly<T>(this IDbConnection dbConn, Expression<Func<T>> updateFields, SqlExpression<T> q, Action<IDbCommand> commandFilter = null) =>
            Sync(OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.AssignedValues(updateFields), q, commandFilter, false, default));
        public static int UpdateOnly<T>(this IDbConnection dbConn, Dictionary<string, object> updateFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null) =>
            Sync(OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.FieldValues<T>(updateFields), dbConn.From<T>().Where(where), commandFilter, false, default));
        public static int UpdateOnlyFields<T>(this IDbConnection dbConn, T model, Expression<Func<T, object>> onlyFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null) =>
            Sync(UpdateFieldsCore(dbConn, model, ExpressionUtils.GetFieldNames(onlyFields), where, commandFilter, false, default));
        public static int UpdateOnlyFields<T>(this IDbConnection dbConn, T model, string[] onlyFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null) =>
            Sync(UpdateFieldsCore(dbConn, model, onlyFields, where, commandFilter, false, default));
        public static int UpdateOnlyFields<T>(this IDbConnection dbConn, T model, SqlExpression<T> onlyFields, Action<IDbCommand> commandFilter = null) =>
            Sync(UpdateFieldsCore(dbConn, model, onlyFields, commandFilter, false, default));
        public static int UpdateNonDefaults<T>(this IDbConnection dbConn, T item, Expression<Func<T, bool>> where) =>
            Sync(UpdateNonDefaultsCore(dbConn, item, where, false, default));
        public static int UpdateAdd<T>(this IDbConnection dbConn, Expression<Func<T>> updateFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null) =>
            Sync(OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.AssignedValues(updateFields), dbConn.From<T>().Where(where), commandFilter, false, default, add: true));

        public static long InsertOnly<T>(this IDbConnection dbConn, T obj, Expression<Func<T, object>> onlyFields, bool selectIdentity = false) =>
            Sync(OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, ExpressionUtils.GetFieldNames(onlyFields), null, false, default));
        public static long InsertOnly<T>(this IDbConnection dbConn, T obj, string[] onlyFields, bool selectIdentity = false) =>
            Sync(OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, onlyFields, null, false, default));
        public static long InsertOnly<T>(this IDbConnection dbConn, Expression<Func<T>> insertFields, bool selectIdentity = false)
        {
            var (obj, names) = FromAssignments(insertFields);
            return Sync(OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, names, null, false, default));
        }

        internal static (T obj, List<string> names) FromAssignments<T>(Expression<Func<T>> insertFields)
        {
            var values = OrmLiteWriteCore.AssignedValues(insertFields);
            var obj = (T)OrmLiteUtils.CreateInstance(typeof(T));
            foreach (var kv in values) kv.Key.SetValue(obj, kv.Value);
            return (obj, values.Select(kv => kv.Key.Name).ToList());
        }

        public static int Delete<T>(this IDbConnection dbConn, Expression<Func<T, bool>> where) => Sync(OrmLiteWriteCore.Delete(dbConn, dbConn.From<T>().Where(where), false, default));
        public static int Delete<T>(this IDbConnection dbConn, SqlExpression<T> where) => Sync(OrmLiteWriteCore.Delete(dbConn, where, false, default));
    }

    public static class OrmLiteWriteExpressionsApiAsync
    {
        public static Task<int> UpdateAsync<T>(this IDbConnection dbConn, T item, Expression<Func<T, bool>> where, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteExpressionsApi.UpdateWhereCore(dbConn, item, where, commandFilter, true, token);
        public static Task<int> UpdateAsync<T>(this IDbConnection dbConn, object updateOnly, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.FieldValues<T>(updateOnly), dbConn.From<T>().Where(where), commandFilter, true, token);

        public static Task<int> UpdateOnlyAsync<T>(this IDbConnection dbConn, T model, Expression<Func<T, object>> onlyFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteExpressionsApi.UpdateFieldsCore(dbConn, model, ExpressionUtils.GetFieldNames(onlyFields), where, commandFilter, true, token);
        public static Task<int> UpdateOnlyAsync<T>(this IDbConnection dbConn, T model, string[] onlyFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteExpressionsApi.UpdateFieldsCore(dbConn, model, onlyFields, where, commandFilter, true, token);
        public static Task<int> UpdateOnlyAsync<T>(this IDbConnection dbConn, T model, SqlExpression<T> onlyFields, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteExpressionsApi.UpdateFieldsCore(dbConn, model, onlyFields, commandFilter, true, token);
        // The item's values of the expression's update fields, on the rows its filter selects (by key when it has none).
        public static Task<int> UpdateAsync<T>(this IDbConnection dbConn, T item, SqlExpression<T> q, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteExpressionsApi.UpdateFieldsCore(dbConn, item, q, commandFilter, true, token);
        public static Task<int> UpdateOnlyAsync<T>(this IDbConnection dbConn, Expression<Func<T>> updateFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.AssignedValues(updateFields), dbConn.From<T>().Where(where), commandFilter, true, token);
        public static Task<int> UpdateOnlyAsync<T>(this IDbConnection dbConn, Expression<Func<T>> updateFields, SqlExpression<T> q, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.AssignedValues(updateFields), q, commandFilter, true, token);
        public static Task<int> UpdateOnlyAsync<T>(this IDbConnection dbConn, Dictionary<string, object> updateFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.FieldValues<T>(updateFields), dbConn.From<T>().Where(where), commandFilter, true, token);
        public static Task<int> UpdateOnlyFieldsAsync<T>(this IDbConnection dbConn, T model, Expression<Func<T, object>> onlyFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteExpressionsApi.UpdateFieldsCore(dbConn, model, ExpressionUtils.GetFieldNames(onlyFields), where, commandFilter, true, token);
        public static Task<int> UpdateOnlyFieldsAsync<T>(this IDbConnection dbConn, T model, string[] onlyFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteExpressionsApi.UpdateFieldsCore(dbConn, model, onlyFields, where, commandFilter, true, token);
        public static Task<int> UpdateOnlyFieldsAsync<T>(this IDbConnection dbConn, T model, SqlExpression<T> onlyFields, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteExpressionsApi.UpdateFieldsCore(dbConn, model, onlyFields, commandFilter, true, token);
        public static Task<int> UpdateNonDefaultsAsync<T>(this IDbConnection dbConn, T item, Expression<Func<T, bool>> where, CancellationToken token = default) =>
            OrmLiteWriteExpressionsApi.UpdateNonDefaultsCore(dbConn, item, where, true, token);
        public static Task<int> UpdateAddAsync<T>(this IDbConnection dbConn, Expression<Func<T>> updateFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.AssignedValues(updateFields), dbConn.From<T>().Where(where), commandFilter, true, token, add: true);
        public static Task<int> UpdateAddAsync<T>(this IDbConnection dbConn, Expression<Func<T>> updateFields, SqlExpression<T> q, Action<IDbCommand> commandFilter = null, CancellationToken token = default) =>
            OrmLiteWriteCore.UpdateSet(dbConn, OrmLiteWriteCore.AssignedValues(updateFields), q, commandFilter, true, token, add: true);

        public static Task<long> InsertOnlyAsync<T>(this IDbConnection dbConn, T obj, Expression<Func<T, object>> onlyFields, bool selectIdentity = false, CancellationToken token = default) =>
            OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, ExpressionUtils.GetFieldNames(onlyFields), null, true, token);
        public static Task<long> InsertOnlyAsync<T>(this IDbConnection dbConn, T obj, string[] onlyFields, bool selectIdentity = false, CancellationToken token = default) =>
            OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, onlyFields, null, true, token);
        public static Task<long> InsertOnlyAsync<T>(this IDbConnection dbConn, Expression<Func<T>> insertFields, bool selectIdentity = false, CancellationToken token = default)
        {
            var (obj, names) = OrmLiteWriteExpressionsApi.FromAssignments(insertFields);
            return OrmLiteWriteCore.Insert(dbConn, obj, selectIdentity, names, null, true, token);
        }

        public static Task<int> DeleteAsync<T>(this IDbConnection dbConn, Expression<Func<T, bool>> where, CancellationToken token = default) =>
            OrmLiteWriteCore.Delete(dbConn, dbConn.From<T>().Where(where), true, token);
        public static Task<int> DeleteAsync<T>(this IDbConnection dbConn, SqlExpression<T> where, CancellationToken token = default) =>
            OrmLiteWriteCore.Delete(dbConn, where, true, token);
    }
}
