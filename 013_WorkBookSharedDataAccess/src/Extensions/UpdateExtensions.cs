/*
 * Builds and runs parameterized UPDATE statements through OrmLite so callers can write only chosen
 * columns of a row. The public entry points accept a loose object of fields, one value spread over
 * chosen properties, or a typed object with an optional field selector. Each validates its input,
 * copies values into a fresh T, drops primary-key names from the column list and hands off to the
 * ParameterizeUpdateAsync overload that takes a column list. That overload runs in a ReadCommitted
 * transaction, lets the dialect write the SET part, then appends either a WHERE over the primary
 * keys or the FROM and WHERE text of a supplied SqlExpression.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Shared.DataAccess.Extensions
{
    //Should replace similiar code from ServiceStack source.  https://github.com/ServiceStack/ServiceStack.OrmLite/blob/master/src/ServiceStack.OrmLite/OrmLiteWriteCommandExtensions.cs
    public static class UpdateExtensions
    {

        /// <summary>
        /// Used when at compile time the T type is unknown.  
        /// Run-time used by WorkBookSqlServer to include updates to object property manual DIFF like in something like a JOIN list with a few not selected columns.   
        /// </summary>
        /// <param name="connection">THe connection to use</param>
        /// <param name="updateFields">The item that has just the fields to update.  Typically only the keys and updated columns.  All
        /// other columns should have a zero value or null</param>
        /// <param name="fromExpression">Added to allow JOINS</param>
        public static async Task ParameterizeUpdateAsync<T>(this IDbConnection connection, object updateFields, SqlExpression<T> fromExpression = null, bool disableTriggers = false) where T : new()
        {
            (bool updateStatementIsValid, T item, List<string> updateColumns) = ValidateTypelessParameterizeUpdateParameters(updateFields, fromExpression);
            // The column-list overload is called only when at least one non-key column is left, so
            // an object holding nothing but keys does nothing here instead of reaching the later
            // empty-list check.
            if (updateStatementIsValid) await ParameterizeUpdateAsync(connection, item, updateColumns, fromExpression, disableTriggers);


        }

        /// <summary>
        /// Every property name of the runtime type of updateFields becomes a column to write, so a
        /// property present in that object but left at its default is still written as that
        /// default.
        /// </summary>
        private static (bool updateStatementIsValid, T item, List<string> updateColumns) ValidateTypelessParameterizeUpdateParameters<T>(object updateFields, SqlExpression<T> fromExpression) where T : new()
        {
            if (updateFields == null) throw new ArgumentNullException(nameof(updateFields));
            if (fromExpression != null) fromExpression.CheckSqlExpressionCompliance();
            T item = new T();
            // PopulateWith copies matching properties by name from the loose object into the new
            // T; properties updateFields lacks keep T's own defaults.
            item.PopulateWith(updateFields);
            List<string> updateColumns = updateFields.GetType()
                                                      .GetAllProperties()
                                                      .Select(x => x.Name)
                                                      .ToList();
            // Without a join expression the WHERE clause is built from the primary keys, so each
            // key must be in updateFields and is then taken out of the SET list; with a join
            // expression the keys stay in the list and are not required.
            if (fromExpression is null)
            {
                foreach (var keyField in ModelDefinition<T>.Definition.FieldDefinitions.Where(x => x.IsPrimaryKey))
                {
                    // Example: for a T keyed on Id, new { Name = "x" } throws here, while new { Id
                    // = 5, Name = "x" } leaves the list as ["Name"].
                    if (!updateColumns.Contains(keyField.Name)) throw new Exception("Primary key field {0} not found in column list".Fmt(keyField.Name));
                    updateColumns.Remove(keyField.Name);
                }
            }

            // A false flag means the object supplied only key columns.
            return (updateColumns.Count() > 0, item, updateColumns);
        }

        /// <summary>
        /// Puts the same value into every property named by onlyFields of a new T and updates just
        /// those columns; without fromExpression the key check in WBUpdateOnlyAsync still applies,
        /// so the new T's keys count as missing unless the value lands in them.
        /// </summary>
        public static Task<int> WBUpdateOnlyValueAsync<T, T2>(this IDbConnection connection, T2 value, Expression<Func<T, object>> onlyFields, SqlExpression<T> fromExpression = null, bool disableTriggers = false) where T : new()
        {
            return connection.WBUpdateOnlyAsync(CreateWBUpdateOnlyValueObject(value, onlyFields), onlyFields, fromExpression, disableTriggers);
        }

        /// <summary>
        /// Each named property must be a public, writable instance property whose type, unwrapped
        /// from Nullable, equals the runtime type of value exactly; null is accepted only for
        /// reference or Nullable types. Example: an Int32 value of 5 fits int and int? properties
        /// but is rejected for a long property, since no widening is tried.
        /// </summary>
        private static T CreateWBUpdateOnlyValueObject<T, T2>(T2 value, Expression<Func<T, object>> onlyFields) where T : new()
        {
            var obj = new T();
            var properties = WBIds.GetMemberNamesFromExpression(onlyFields);

            if (properties.Count == 0)
            {
                throw new WorkBookServerException("When using WBUpdateOnlyValue, please provide at least one valid property.");
            }
            else
            {
                foreach (var property in properties)
                {
                    var propertyInfo = obj.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance);
                    if (propertyInfo == null)
                    {
                        throw new WorkBookServerException("Property " + property + " does not exist");
                    }
                    else if (!propertyInfo.CanWrite)
                    {
                        throw new WorkBookServerException("Cannot write to property " + property);
                    }
                    else if (value == null ? (propertyInfo.PropertyType.IsValueType && Nullable.GetUnderlyingType(propertyInfo.PropertyType) == null) : (Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType) != value.GetType())
                    {
                        // The message gives the property's declared type first, then the runtime
                        // type of the value that was passed.
                        throw new WorkBookServerException("Property " + property + " was of type " + propertyInfo.PropertyType.ToString() + ", but expected a " + (value == null ? "null" : value.GetType().ToString()));
                    }
                    else
                    {
                        propertyInfo.SetValue(obj, value, null);
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Writes the columns named by onlyFields, or every property of obj's runtime type when
        /// onlyFields is null; the key columns are kept out of SET and used to find the row.
        /// </summary>
        public static Task<int> WBUpdateOnlyAsync<T>(this IDbConnection connection, T obj, Expression<Func<T, object>> onlyFields = null, SqlExpression<T> fromExpression = null, bool disableTriggers = false) where T : new()
        {
            var onlyFieldsList = ValidateWBUpdateOnlyParametersAndGetOnlyFieldsList(obj, onlyFields, fromExpression);
            return WBUpdateOnlyAsync(connection, obj, onlyFieldsList, fromExpression, disableTriggers);
        }

        private static List<string> ValidateWBUpdateOnlyParametersAndGetOnlyFieldsList<T>(T obj, Expression<Func<T, object>> onlyFields, SqlExpression<T> fromExpression) where T : new()
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (fromExpression != null) fromExpression.CheckSqlExpressionCompliance();
            List<string> onlyFieldsList;
            if (onlyFields is null)
            {
                // GetType() is used rather than typeof(T), so a derived runtime type contributes
                // its extra property names too.
                onlyFieldsList = obj.GetType().GetAllProperties().Select(x => x.Name).ToList();
            }
            else
            {
                onlyFieldsList = WBIds.GetMemberNamesFromExpression(onlyFields);
            }

            return onlyFieldsList;
        }

        /// <summary>
        /// Called by WB Update.   This has the primary key set as the primary key is not updated.  Allows non-PK's with default values to be ignored as well.
        /// </summary>
        private static async Task<int> WBUpdateOnlyAsync<T>(IDbConnection connection, T obj, List<string> onlyFieldsList, SqlExpression<T> fromExpression, bool disableTriggers) where T : new()
        {
            // How keys are checked depends on how rows are found: without fromExpression the keys
            // form the WHERE clause, so a key still at its type's default counts as missing and
            // throws; with fromExpression the join picks the rows and keys are never checked.
            Func<FieldDefinition, T, bool> primaryKeyValueIsNotProvided;
            if (fromExpression is null) primaryKeyValueIsNotProvided = FieldValueIsDefaultValue;
            else primaryKeyValueIsNotProvided = AlwaysFalse;

            T item;
            (item, onlyFieldsList) = PrepareWBUpdateOnlyParametersForParameterizeUpdate<T>(obj, onlyFieldsList, primaryKeyValueIsNotProvided);
            return await connection.ParameterizeUpdateAsync(item, onlyFieldsList, fromExpression, disableTriggers);

        }

        /// <summary>
        /// Copies obj into a fresh T, checks each primary key with the supplied rule and removes
        /// key names from onlyFieldsList in place, so the list returned is the same instance that
        /// was passed in.
        /// </summary>
        private static (T item, List<string> onlyFieldsList) PrepareWBUpdateOnlyParametersForParameterizeUpdate<T>(T obj, List<string> onlyFieldsList, Func<FieldDefinition, T, bool> primaryKeyValueIsNotProvided)
             where T : new()
        {
            T item = new T();
            item.PopulateWith(obj);
            foreach (var keyField in ModelDefinition<T>.Definition.FieldDefinitions.Where(x => x.IsPrimaryKey))
            {
                if (primaryKeyValueIsNotProvided(keyField, obj)) throw new ArgumentException("Primary key field {0} must be provided".Fmt(keyField.Name));
                if (onlyFieldsList.Contains(keyField.Name)) onlyFieldsList.Remove(keyField.Name);
            }

            return (item, onlyFieldsList);
        }

        private static bool AlwaysFalse<T>(FieldDefinition fieldDef, T obj)
        {
            return false;
        }

        /// <summary>
        /// A key counts as missing when it equals the default for its field type: 0 for an int,
        /// null for a string. So a row whose int key really is 0 is rejected by this rule.
        /// </summary>
        private static bool FieldValueIsDefaultValue<T>(FieldDefinition fieldDef, T obj)
        {
            object defaultValue = null;
            var fieldType = fieldDef.FieldType;
            if (fieldType.IsValueType)
            {
                // For a Nullable type IsValueType is true, but CreateInstance returns null, which
                // matches an unset nullable key.
                defaultValue = Activator.CreateInstance(fieldType);
            }
            // The static Equals compares boxed values, so a boxed 0 read from the field equals the
            // freshly created boxed 0.
            return Equals(fieldDef.GetValue(obj), defaultValue);
        }

        /// <summary>
        /// Need to only update specific columns
        /// Use this because the view does not expose everything.  This was added because of the function in the Trigger and ForceSeek, still could use the WBTableJoin if we decide
        /// </summary>
        public static async Task<int> ParameterizeUpdateAsync<T>(this IDbConnection connection,
                                                                 T item,
                                                                 List<string> updateColumns,
                                                                 SqlExpression<T> fromExpression = null, bool disableTriggers = false)
        {
            // Validation runs before the transaction opens, so bad arguments throw without using
            // the connection.
            ValidateParameterizeUpdateParameters(updateColumns, fromExpression);
            // Only the delegate is built here; SQL generation and execution run when
            // connection.Exec hands it a command inside the ReadCommitted transaction from
            // WBTransaction.
            return await WBTransaction.CreateTransactionAsync(connection, async () => await connection.Exec(PrepareAsyncParameterizeUpdateCommand(connection,
                                                                                                                        item,
                                                                                                                        updateColumns,
                                                                                                                        fromExpression,
                                                                                                                        disableTriggers)), IsolationLevel.ReadCommitted);
        }

        private static void ValidateParameterizeUpdateParameters<T>(List<string> updateColumns, SqlExpression<T> fromExpression)
        {
            // A null list and an empty list both throw ArgumentNullException.
            if (updateColumns == null || updateColumns.Count() == 0) throw new ArgumentNullException(nameof(updateColumns));
            if (fromExpression != null) fromExpression.CheckSqlExpressionCompliance();
        }

        /// <summary>
        /// Fills the command's text and parameters and returns whether the dialect's statement
        /// included a row-version column; the caller uses that flag to decide whether zero affected
        /// rows is an error.
        /// </summary>
        private static bool ConfigureParameterizeUpdateCommand<T>(IDbCommand dbCmd,
                                                     IDbConnection connection,
                                                     T item,
                                                     List<string> updateColumns,
                                                     SqlExpression<T> fromExpression,
                                                     bool disableTriggers)
        {
            var dialect = OrmLiteConfig.GetDialectProvider(connection);
            // The dialect writes the UPDATE and SET part for updateColumns; empty text afterwards
            // means nothing could be generated for T.
            var hadRowVersion = dialect.PrepareParameterizedUpdateStatement<T>(dbCmd, updateColumns);
            if (string.IsNullOrEmpty(dbCmd.CommandText)) throw new Exception("No valid sql command was generated! DTO: {0}".Fmt(typeof(T).Name));

            // Example without a join: keys CompanyId and Id give a WHERE of quoted CompanyId =
            // @CompanyId AND quoted Id = @Id, joined by AND in field order.
            if (fromExpression is null)
            {
                var sbKeys = new StringBuilder();

                foreach (var keyField in ModelDefinition<T>.Definition.FieldDefinitions.Where(x => x.IsPrimaryKey))
                {
                    if (sbKeys.Length > 0) sbKeys.Append(" AND ");
                    sbKeys.Append(dialect.GetQuotedColumnName(keyField.FieldName)).Append("=").Append(dialect.GetParam(dialect.SanitizeFieldNameForParamName(keyField.FieldName)));
                    WBIds.AddParameter(dbCmd, keyField);
                }

                // Values are set after the key parameters are added, so those parameters are
                // filled from item along with the SET parameters.
                dialect.SetParameterValues<T>(dbCmd, item);

                // If T declares no primary key, sbKeys stays empty and no WHERE clause is
                // appended.
                if (sbKeys.Length > 0) dbCmd.CommandText += " WHERE " + sbKeys;
            }
            else
            {
                dialect.SetParameterValues<T>(dbCmd, item);

                // The join's parameters are copied onto the command, and its FROM and WHERE text
                // is appended unchanged after the SET part.
                WBIds.CopyParms(dbCmd, fromExpression.Params);

                dbCmd.CommandText += string.Format(" {0} {1}", fromExpression.FromExpression, fromExpression.WhereExpression);
            }
            if (string.IsNullOrEmpty(dbCmd.CommandText)) throw new Exception("No Command, Patch has wrong data");

            // The trigger setting rewrites the finished text, so it has to come after every other
            // change to CommandText.
            if (disableTriggers) dbCmd.CommandText = DisableTriggersContextInfo.SetContextInfoDisableTriggers(dbCmd.CommandText);
            return hadRowVersion;
        }

        /// <summary>
        /// When the statement held a row-version column, zero affected rows is treated as a failed
        /// update and throws; otherwise the count is returned as is, including zero.
        /// </summary>
        private static int HandleParameterizeRowsUpdated(bool hadRowVersion, int rowsUpdated)
        {
            if (hadRowVersion && rowsUpdated == 0)
                throw new Exception("No rows updated");

            return rowsUpdated;
        }

        /// <summary>
        /// Bundles configuring, executing and the row-count check into one delegate, so all three
        /// run on the command that Exec supplies inside the transaction.
        /// </summary>
        private static Func<IDbCommand, Task<int>> PrepareAsyncParameterizeUpdateCommand<T>(IDbConnection connection,
                                                                                            T item,
                                                                                            List<string> updateColumns,
                                                                                            SqlExpression<T> fromExpression,
                                                                                            bool disableTriggers)
        {
            return async dbCmd =>
            {
                bool hadRowVersion = ConfigureParameterizeUpdateCommand(dbCmd,
                                                                        connection,
                                                                        item,
                                                                        updateColumns,
                                                                        fromExpression,
                                                                        disableTriggers);

                var rowsUpdated = await dbCmd.ExecNonQueryAsync();

                return HandleParameterizeRowsUpdated(hadRowVersion, rowsUpdated);
            };
        }
    }
}
