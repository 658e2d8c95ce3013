/*
 * Builds and runs a parameterized INSERT for one OrmLite model object, optionally limited to a
 * chosen set of properties. The public methods reduce to the private ParameterizeInsertAsync,
 * which passes OrmLite's Exec a delegate. Exec supplies the command, and the delegate fills it
 * through ConfigureParameterizeInsertCommand and runs it, returning either the new identity or the
 * affected-row count.
 */
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Converters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class InsertExtensions
    {
        public static Task<long> ParameterizeInsertOnlyAsync<T>(this IDbConnection connection, T obj, Expression<Func<T, object>> onlyFields, bool selectIdentity = false, bool disableTriggers = false)
        {
            return ParameterizeInsertAsync<T>(connection, obj, selectIdentity, disableTriggers, ValidateParameterizeInsertOnlyParametersAndGetOnlyFieldsList<T>(obj, onlyFields));
        }

        /// <summary>
        /// Throws ArgumentNullException for a null object before any SQL is built. The returned set
        /// holds the property names that onlyFields picks out.
        /// </summary>
        static HashSet<string> ValidateParameterizeInsertOnlyParametersAndGetOnlyFieldsList<T>(T obj, Expression<Func<T, object>> onlyFields)
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));

            List<string> onlyFieldsList = null;
            if (onlyFields != null)
            {
                onlyFieldsList = WBIds.GetMemberNamesFromExpression<T>(onlyFields);
            }

            return onlyFieldsList.ToHashSet();
        }

        public static Task<long> ParameterizeInsertAsync<T>(this IDbConnection connection, T obj, bool selectIdentity = false, bool disableTriggers = false)
        {
            return ParameterizeInsertAsync<T>(connection, obj, selectIdentity, disableTriggers, null);
        }

        static Task<long> ParameterizeInsertAsync<T>(this IDbConnection connection, T obj, bool selectIdentity, bool disableTriggers, HashSet<string> onlyFields)
        {
            return connection.Exec(PrepareAsyncParameterizeInsertCommand<T>(connection, obj, selectIdentity, disableTriggers, onlyFields));
        }

        static void ConfigureParameterizeInsertCommand<T>(IDbCommand dbCmd, IDbConnection connection, T obj, bool selectIdentity = false, bool disableTriggers = false, HashSet<string> onlyFields = null)
        {
            var dialectProvider = connection.GetDialectProvider();
            var sbColumnNames = new StringBuilder();
            var sbColumnValues = new StringBuilder();

            var modelDef = ModelDefinition<T>.Definition;
            dbCmd.Parameters.Clear();
            dbCmd.CommandTimeout = ServiceStack.OrmLite.OrmLiteConfig.CommandTimeout;

            foreach (var fieldDef in modelDef.FieldDefinitionsArray)
            {
                if (fieldDef.ShouldSkipInsert())
                    continue;

                // The filter compares property names (Name), while the SQL below uses column names
                // (FieldName), so onlyFields must list properties even where a column is aliased.
                if (onlyFields != null && !onlyFields.Contains(fieldDef.Name)) continue;

                if (sbColumnNames.Length > 0) sbColumnNames.Append(",");
                if (sbColumnValues.Length > 0) sbColumnValues.Append(",");

                sbColumnNames.Append(dialectProvider.GetQuotedColumnName(fieldDef.FieldName));
                // Parameter names come from the sanitized column name, which is what
                // SetParameterValues fills later. For fields Name and Code this gives columns
                // "Name","Code" and VALUES (@Name,@Code) in a dialect that uses @ and double
                // quotes.
                sbColumnValues.Append(dialectProvider.GetParam(dialectProvider.SanitizeFieldNameForParamName(fieldDef.FieldName)));

                WBIds.AddParameter(dbCmd, fieldDef);
            }

            dbCmd.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})",
              dialectProvider.GetQuotedTableName(modelDef),
              sbColumnNames,
              sbColumnValues);

            // Values are bound only after every parameter has been added in the loop above.
            dialectProvider.SetParameterValues<T>(dbCmd, obj);

            if (disableTriggers)
                dbCmd.CommandText = DisableTriggersContextInfo.SetContextInfoDisableTriggers(dbCmd.CommandText);

            // The identity suffix is appended after any trigger wrapping, so it is added to the
            // wrapped text.
            if (selectIdentity)
                dbCmd.CommandText += dialectProvider.GetLastInsertIdSqlSuffix<T>();
        }

        static Func<IDbCommand, Task<long>> PrepareAsyncParameterizeInsertCommand<T>(IDbConnection connection, T obj, bool selectIdentity, bool disableTriggers, HashSet<string> onlyFields)
        {
            return async (dbCmd) =>
            {
                ConfigureParameterizeInsertCommand<T>(dbCmd, connection, obj, selectIdentity, disableTriggers, onlyFields);

                // With selectIdentity, the batch's scalar is the new row's id; otherwise the
                // result is the affected-row count from ExecNonQueryAsync.
                return selectIdentity ? await dbCmd.ExecLongScalarAsync() : await dbCmd.ExecNonQueryAsync();
            };
        }
    }
}
