/*
 * Turns lists of ints, strings or dates into SQL set filters for OrmLite SqlExpression queries,
 * and supplies the SQL helpers those filters use. The WBIn and WBNotIn overloads wrap each value
 * in a WBMulti row and pass the rows to WBMultiInInternal. CreateJoinValuesTable builds a
 * parameterised VALUES table whose alias keeps a {0} placeholder, and the getWBMultiIn* helpers
 * build comparison templates with {n} placeholders for the table side. BeforeExecFilter rewrites a
 * command whose DataTable parameters carry WBMulti tags: it prepends CREATE/INSERT statements for
 * temp tables and first drops any old ones on the same connection. Collation and default isolation
 * level are process-wide static state, and their getters throw until the matching setter has run.
 */
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
// using WorkBook.Shared.ServiceModel.Models.System; (namespace held by no part)
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Enums; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Lookups; (namespace held by no part)

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        private static string CreateJoinValuesTable<TResult, WBMultiType>(SqlExpression<TResult> expression, string[] filterColumns, IEnumerable<WBMultiType> ids, string[] wbMultiColumns, bool notIn)
            where WBMultiType : WBMulti
        {
            // An empty column list cannot give a table with any columns, so it is rejected before
            // any SQL or parameters are built.
            if (filterColumns.Length == 0) { throw new ArgumentException("filterColumns"); }

            // ids is enumerated here and again in the row loop, so the sequence must yield the
            // same items both times.
            bool isEmpty = !ids.Any();
            StringBuilder sb = new StringBuilder();
            sb.Append("(VALUES /*WBIn*/");

            if (isEmpty)
            {
                string dummyValue = null;
                expression.AddParam(dummyValue);
                // The empty case wraps the VALUES list in a SELECT so the WHERE 0 = 1 added at the
                // end can filter out its single row.
                sb.Insert(0, "(SELECT * FROM ");
                sb.Append("(");
                if (notIn)
                {
                    // The Id counter column still needs a value in the placeholder row, so 0 is
                    // written before the NULLs.
                    sb.Append("0,");
                }
                for (int i = 0; i < filterColumns.Length; i++)
                {
                    if (!string.IsNullOrEmpty(filterColumns[i]))
                    {
                        // One NULL per non-empty filter column gives the placeholder row the same
                        // width as a real row.
                        sb.Append("NULL");
                        sb.Append(",");
                    }
                }
                //remove trailing comma
                sb.Remove(sb.Length - 1, 1);
                sb.Append(")");
            }
            else
            {
                // The counter starts at 0 and goes up once per id, so each row has a distinct Id
                // value.
                int notInIndex = 0;
                foreach (var id in ids)
                {
                    sb.Append("(");
                    if (notIn)
                    {
                        sb.Append(notInIndex);
                        sb.Append(",");
                        notInIndex++;
                    }
                    for (int i = 0; i < filterColumns.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(filterColumns[i]))
                        {
                            var value = id[i];
                            // Each value is bound as its own parameter, so only parameter names
                            // reach the SQL text.
                            IDbDataParameter dbParam = expression.AddParam(value);
                            sb.Append(dbParam.ParameterName);
                            sb.Append(",");
                        }
                    }
                    //remove trailing comma
                    sb.Remove(sb.Length - 1, 1);
                    // Each row ends with "),"; only the last comma is stripped after the loop.
                    sb.Append("),");
                }
                //remove trailing comma
                sb.Remove(sb.Length - 1, 1);
            }

            // The alias stays as the literal text Ids{0}. The {0} is left as a format placeholder,
            // the same one getWBMultiInElementFirst writes.
            sb.Append(") Ids{0}(");
            if (notIn)
            {
                sb.Append("Id,");
            }
            for (int i = 0; i < filterColumns.Length; i++)
            {
                // A column name is written only when both the filter column and the matching
                // wbMultiColumns entry are present.
                if (!string.IsNullOrEmpty(filterColumns[i]) && wbMultiColumns.Length > i && !string.IsNullOrEmpty(wbMultiColumns[i]))
                {
                    sb.Append(wbMultiColumns[i]);
                    // The 1-based suffix joins the base name to the position: wbMultiColumns[0] =
                    // "Id" at i = 0 gives "Id1", and "Value" at i = 0 gives "Value1".
                    sb.Append(i + 1);
                    sb.Append(",");
                }
            }
            //remove trailing comma
            sb.Remove(sb.Length - 1, 1);
            sb.Append(")");

            if (isEmpty)
            {
                // WHERE 0 = 1 removes the placeholder row, so the table keeps its column names but
                // has no rows, and a join against it matches nothing.
                sb.Append(" WHERE 0 = 1) Ids{0}");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Only SqlParameters whose value is a DataTable with both WBMultiType and WBMultiColumns
        /// in ExtendedProperties are handled. For each one, SQL that copies the table-valued
        /// parameter into a temp table named after the parameter is put in front of the command
        /// text. Then any existing temp tables of those names are dropped through a separate
        /// command on the same connection and transaction.
        /// </summary>
        public static void BeforeExecFilter(IDbCommand cmd)
        {
            // For a stored procedure, CommandText is the procedure name, so putting SQL in front
            // of it would break the call.
            if (cmd.CommandType == CommandType.StoredProcedure)
            {
                return;
            }
            List<string> tablesToDrop = new List<string>();
            foreach (var param in cmd.Parameters)
            {
                if (param is SqlParameter sqlParameter)
                {
                    // A DataTable that has only one of the two tags is left untouched, and so is
                    // any other parameter value.
                    if (((DbParameter)sqlParameter).Value is DataTable table && table.ExtendedProperties.ContainsKey("WBMultiType") && table.ExtendedProperties.ContainsKey("WBMultiColumns"))
                    {
                        string wbMultiType = (string)table.ExtendedProperties["WBMultiType"];
                        HashSet<string> wbMultiColumns = (HashSet<string>)table.ExtendedProperties["WBMultiColumns"];
                        string createTableSql;
                        switch (wbMultiType)
                        {
                            case "WBMultiIds":
                                createTableSql = CreateTempTableFromWBMultiParameter<WBMultiIds>(((DbParameter)sqlParameter).ParameterName, wbMultiColumns);
                                break;
                            case "WBMultiTexts":
                                createTableSql = CreateTempTableFromWBMultiParameter<WBMultiTexts>(((DbParameter)sqlParameter).ParameterName, wbMultiColumns);
                                break;
                            case "WBMultiDates":
                                createTableSql = CreateTempTableFromWBMultiParameter<WBMultiDates>(((DbParameter)sqlParameter).ParameterName, wbMultiColumns);
                                break;
                            case "WBMultiValues":
                                createTableSql = CreateTempTableFromWBMultiParameter<WBMultiValues>(((DbParameter)sqlParameter).ParameterName, wbMultiColumns);
                                break;
                            case "UNIQUEIDS":
                                createTableSql = CreateTempTableFromUniqueIdsParameter(((DbParameter)sqlParameter).ParameterName, "INT");
                                break;                                
                            case "BIGUNIQUEIDS":
                                createTableSql = CreateTempTableFromUniqueIdsParameter(((DbParameter)sqlParameter).ParameterName, "BIGINT");
                                break;
                            default:
                                // An unknown tag throws instead of letting the command run without
                                // the temp table its SQL may refer to.
                                throw new NotImplementedException("Unsupported WBMultiType {0}".Fmt(wbMultiType));
                        }
                        // Each table's SQL is put in front of the text built so far, so with
                        // several tagged parameters the last one's CREATE comes first. All of them
                        // still run before the original statement.
                        cmd.CommandText = createTableSql + cmd.CommandText;
                        tablesToDrop.Add(((DbParameter)sqlParameter).ParameterName);
                    }
                }
            }
            // The drop runs here as its own command, ahead of the rewritten one, so a temp table
            // left on the session by an earlier command cannot make the new CREATE TABLE fail.
            if (tablesToDrop.Count > 0)
            {
                OrmLiteReadExpressionsApi.Exec(cmd.Connection, dbCmd =>
                {
                    // Using the caller's transaction keeps the drop on the same transaction as the
                    // rewritten command.
                    dbCmd.Transaction = cmd.Transaction;
                    dbCmd.CommandText = string.Empty;
                    foreach (var item in tablesToDrop)
                    {
                        // Temp tables live in tempdb, so OBJECT_ID is given the tempdb.. prefix
                        // and the quoted #name. The statement only drops a table when one exists.
                        dbCmd.CommandText += "IF OBJECT_ID('tempdb.." + OrmLiteConfig.DialectProvider.GetQuotedTableName("#"+item) + "') IS NOT NULL DROP TABLE #" + item + Environment.NewLine;
                    }
                    dbCmd.ExecNonQuery();
                });
            }
        }

        private static string CreateTempTableFromUniqueIdsParameter(string name, string dataType)
        {
            string createTableSql = "CREATE TABLE #" + name + " (IDValue " + dataType + ")";
            // The parameter may be named with or without its @, so @ is added only when it is
            // missing. The temp table name keeps the name exactly as given.
            string insertIntoSql = "INSERT INTO #" + name + " (IDValue) SELECT IDValue FROM " + (name.StartsWith("@")?string.Empty:"@") +name;
            string tableSql = createTableSql + Environment.NewLine + insertIntoSql + Environment.NewLine;
            return tableSql;
        }

        private static string CreateTempTableFromWBMultiParameter<WBMultiType>(string name, HashSet<string> wbMultiColumns)
            where WBMultiType : WBMulti
        {
            string tableColumnNames = GenerateTempTableColumnNames<WBMultiType>(true, wbMultiColumns);
            // Both lists come from the same HashSet, so the typed column list and the insert
            // column list come out in the same order.
            string insertColumnNames = GenerateTempTableColumnNames<WBMultiType>(false, wbMultiColumns, false);

            string createTableSql = "CREATE TABLE #" + name + " (" + tableColumnNames + ")";
            string insertIntoSql = "INSERT INTO #" + name + " (" + insertColumnNames + ") SELECT " + insertColumnNames + " FROM "+ (name.StartsWith("@") ? string.Empty : "@") + name;
            string tableSql = createTableSql + Environment.NewLine + insertIntoSql + Environment.NewLine;
            return tableSql;
        }

        /// <summary>
        /// Turns each tagged column into a name, with its SQL type when includeDataType is true. If
        /// includeIdColumn is true, an Id column goes at the front. The SQL type depends on the
        /// WBMulti type, and for WBMultiValues on the column name's prefix. For any type outside
        /// the four handled here, only the Id column is produced.
        /// </summary>
        private static string GenerateTempTableColumnNames<WBMultiType>(bool includeDataType, HashSet<string> wbMultiColumns, bool includeIdColumn=true)
            where WBMultiType : WBMulti
        {
            List<string> columns = new List<string>();

            foreach (var column in wbMultiColumns)
            {
                if (typeof(WBMultiType) == typeof(WBMultiValues))
                {
                    // In WBMultiValues, the prefix picks the type: Id gives INT, Text gives
                    // NVARCHAR(50), Date gives DATETIME, Bool gives BIT. Any other column name
                    // throws instead of producing a column with no type.
                    if (column.StartsWith("Id"))
                    {
                        columns.Add(column + (includeDataType ? " INT" : ""));
                    }
                    else if (column.StartsWith("Text"))
                    {
                        // Text columns take the stored collation, so GetCollation throws here if
                        // SetCollation was never called. The 50-character width matches the limit
                        // named in multiValueTextLengthCheckThrowError.
                        columns.Add(column + (includeDataType ? (" NVARCHAR(50) COLLATE " + GetCollation()) : ""));
                    }
                    else if (column.StartsWith("Date"))
                    {
                        columns.Add(column + (includeDataType ? " DATETIME" : ""));
                    }
                    else if (column.StartsWith("Bool"))
                    {
                        columns.Add(column + (includeDataType ? " BIT" : ""));
                    }
                    else
                    {
                        throw new NotImplementedException("Unhandled column {0} for WBMultiType {1}".Fmt(column, typeof(WBMultiType).Name));
                    }
                }
                else if (typeof(WBMultiType) == typeof(WBMultiIds))
                {
                    columns.Add(column + (includeDataType ? " INT" : ""));
                }
                else if (typeof(WBMultiType) == typeof(WBMultiTexts))
                {
                    //SQL server allows total index keys of 900 and includes some overhead. It can be reached by two columns of up to 425 chars
                    int fieldSize = INDEX_MAX_SIZE / wbMultiColumns.Count;
                    // Integer division splits INDEX_MAX_SIZE evenly over the text columns and
                    // rounds down. A single column gets all of it.
                    columns.Add(column + (includeDataType ? $" NVARCHAR({fieldSize}) COLLATE {GetCollation()}" : ""));
                }
                else if (typeof(WBMultiType) == typeof(WBMultiDates))
                {
                    columns.Add(column + (includeDataType ? " DATETIME" : ""));
                }
            }

            if (includeIdColumn)
            {
                string idColumn = "Id";
                if (includeDataType)
                {
                    idColumn += " INT NOT NULL IDENTITY (1,1)";
                }

                // The identity column goes first, ahead of the value columns.
                columns.Insert(0, idColumn);
            }            

            return string.Join(",", columns);
        }

        /// <summary>
        /// Escapes the text and then adds % on the side or sides that LikeType asks for. "ab" with
        /// Contains gives "%ab%". Any other LikeType value returns the escaped text with no
        /// wildcard, and null comes back as null.
        /// </summary>
        private static string applyLike(string value, LikeType like)
        {
            if (value != null)
            {
                value = EscapeWildcards(value);

                switch (like)
                {
                    case LikeType.StartsWith:
                        value = value + "%";
                        break;

                    case LikeType.EndsWith:
                        value = "%" + value;
                        break;

                    case LikeType.Contains:
                        value = "%" + value + "%";
                        break;
                }
            }

            return value;
        }

        /// <summary>
        /// Uses ^ as the LIKE escape character, to match the ESCAPE clause built in
        /// getWBMultiInEquation. ^ is doubled first, so the escapes added by the later Replace
        /// calls are not escaped again. "a_b%" becomes "a^_b^%", and "^" becomes "^^".
        /// </summary>
        public static string EscapeWildcards(string value)
        {
            if(value == null)
            {
                return value;
            }

            return value
                .Replace('^'.ToString(), "^^")
                .Replace("\\", "^\\")
                .Replace("_", "^_")
                .Replace("%", "^%")
                .Replace("[", "^[");
        }

        /// <summary>
        /// Any OperatorType value not listed falls to the default label, which shares the Equals
        /// branch, so it returns "=".
        /// </summary>
        private static string getOperator(OperatorType @operator)
        {
            switch (@operator)
            {
                case OperatorType.GreaterThan:
                    return ">";
                case OperatorType.GreaterThanOrEqual:
                    return ">=";
                case OperatorType.LessThan:
                    return "<";
                case OperatorType.LessThanOrEqual:
                    return "<=";
                case OperatorType.NotEqual:
                    return "<>";
                default:
                case OperatorType.Equals:
                    return "=";
            }
        }

        /// <summary>
        /// Builds one comparison template with {n} for the table column and
        /// Ids{0}.&lt;column&gt;&lt;n&gt; for the derived-table column. cast false, like false,
        /// "Id", 1 and Equals give "{1} = Ids{0}.Id1". With nullJoin, the result becomes "({1} =
        /// Ids{0}.Id1 or ({1} is null and Ids{0}.Id1 is null))".
        /// </summary>
        private static string getWBMultiInEquation(bool nullJoin, bool cast, bool like, string wbMultiColumn, int number, OperatorType @operator)
        {
            string tableElement = getWBMultiInCast(cast, true, wbMultiColumn, number);
            string wbMultiElement = getWBMultiInCast(cast, false, wbMultiColumn, number);
            string comparisonOperator = " " + getOperator(@operator) + " ";
            string escapeStatement = "";
            if (like)
            {
                // For LIKE, the operator argument is ignored, and the pattern comes from the
                // derived-table side.
                comparisonOperator = " LIKE ";
                escapeStatement = " ESCAPE " + OrmLiteConfig.DialectProvider.GetQuotedValue('^'.ToString());
            }
            string operation = tableElement + comparisonOperator + wbMultiElement + escapeStatement;
            if (nullJoin)
            {
                // A plain comparison with NULL is never true, so this extra test makes NULL on
                // both sides count as a match.
                operation = "("+operation + " or (" + tableElement + " is null and " + wbMultiElement + " is null))";
            }
            return operation;
        }

        private static string getWBMultiInCast(bool cast, bool tablecolumn, string wbMultiColumn, int number)
        {
            string wbMultiColumnNumber = getWBMultiInElementFirst(tablecolumn, wbMultiColumn, number);
            if (!cast)
            {
                return wbMultiColumnNumber;
            }
            // Casting both sides to DATE drops the time of day, so values are compared by calendar
            // day only.
            return "CAST(" + wbMultiColumnNumber + " AS DATE)";
        }

        private static string getWBMultiInElementFirst(bool tablecolumn, string wbMultiColumn, int number)
        {
            if (!tablecolumn)
            {
                // This text matches the Ids{0} alias and the numbered column names that
                // CreateJoinValuesTable writes.
                return "Ids{0}." + wbMultiColumn + number.ToString();
            }

            // The table side stays as a numbered format placeholder, to be filled with the real
            // column name later.
            return "{" + number.ToString() + "}";
        }

        /// <summary>
        /// Always throws. T is used only to name the expected type in the message.
        /// </summary>
        private static void multiValueTypeCheckThrowError<T>(Type columnType, int columnId)
        {
            throw new NotImplementedException("Unhandled type {0} on column {1}: Should be {2}".Fmt(columnType, columnId, typeof(T)));
        }

        /// <summary>
        /// Always throws. The 50-character limit it names is the NVARCHAR(50) width of
        /// WBMultiValues text columns.
        /// </summary>
        private static void multiValueTextLengthCheckThrowError(int columnId)
        {
            throw new InvalidOperationException("WBMultiValues does not support more than 50 characters in the text columns. Field that fails: Text" + columnId);
        }

        /// <summary>
        /// Adds three raw WHERE conditions on a string column: fewer than 12 characters, no
        /// non-digit character, and a BIGINT value below 2^31 - 1. "123" passes all three, while
        /// "12a" and "-5" fail the digit check. The length limit keeps any all-digit value within
        /// BIGINT range, since 11 digits at most is 99999999999.
        /// </summary>
        public static SqlExpression<T> WhereStringIsInt<T>(this SqlExpression<T> expression, Expression<Func<T, string>> filterColumn)
        {
            var column = filterColumn.GetQuotedColumnName(true);

            var length = "LEN(" + column + ") < 12";
            var noChars = column + " NOT LIKE '%[^0123456789]%'";
            var intMax = "CAST(" + column + " AS BIGINT) < POWER(CAST(2 AS BIGINT),31)-1";

            expression.UnsafeWhere(length);
            expression.UnsafeWhere(noChars);
            expression.UnsafeWhere(intMax);

            return expression;
        }
        /// <summary>
        /// Keeps rows whose range [aStart, aEnd] is not wholly before or wholly after [bStart,
        /// bEnd]. With a = days 1–5 and b = days 10–20, aEnd &lt; bStart and aStart &lt; bStart are
        /// both true, so NOT removes the row. With a = days 8–12, neither test holds, and the row
        /// is kept.
        /// </summary>
        public static void WhereDateOverlap<TResult>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> aStart, Expression<Func<TResult, DateTime?>> aEnd, DateTime bStart, DateTime bEnd)
        {
            var modelDefinition = ModelDefinition<TResult>.Definition;

            // Each selected member must map to a field of TResult. Otherwise this lookup gives
            // null, and reading Alias below throws.
            var aStartMember = modelDefinition.FieldDefinitions.FirstOrDefault(x => x.Name == aStart.GetMemberNameFromExpression());
            var aEndMember = modelDefinition.FieldDefinitions.FirstOrDefault(x => x.Name == aEnd.GetMemberNameFromExpression());

            IDbDataParameter bStartParam = expression.AddParam(bStart);
            IDbDataParameter bEndParam = expression.AddParam(bEnd);

            // The column's alias, if set, takes the place of its field name.
            var aStartQuote = OrmLiteExtensions.GetQuotedTableAndColumnName<TResult>(aStartMember.Alias ?? aStartMember.FieldName);
            var aEndQuote = OrmLiteExtensions.GetQuotedTableAndColumnName<TResult>(aEndMember.Alias ?? aEndMember.FieldName);

            expression.UnsafeWhere($"NOT (({aEndQuote} < {bStartParam.ParameterName} AND {aStartQuote} < {bStartParam.ParameterName}) OR ({bEndParam.ParameterName} < {aStartQuote} AND {bStartParam.ParameterName} < {aStartQuote}))");
        }
        /// <summary>
        /// Throws until SetCollation has stored a non-null value. The value is static, so one
        /// setting serves the whole process.
        /// </summary>
        public static string GetCollation()
        {
            if (collation == null)
            {
                throw new WorkBookServerException("Collation has not yet been read from the database");
            }
            return collation;
        }

        /// <summary>
        /// No check is made here, so passing null makes GetCollation throw again.
        /// </summary>
        public static void SetCollation(string collation)
        {
            WBIds.collation = collation;
        }

        /// <summary>
        /// Like GetCollation, this throws until SetDefaultIsolationLevel has been called. The value
        /// is held in a nullable static.
        /// </summary>
        public static int GetDefaultIsolationLevel()
        {
            if (defaultIsolationLevel == null)
            {
                throw new WorkBookServerException("Default isolation level has not yet been set");
            }
            return defaultIsolationLevel.Value;
        }

        public static void SetDefaultIsolationLevel(int defaultIsolationLevel)
        {
            WBIds.defaultIsolationLevel = defaultIsolationLevel;
        }

        /// <summary>
        /// Same as the overload below, with no custom table alias.
        /// </summary>
        private static string GetQuotedWBMultiTypeTableAndColumnName<Target, WBMultiType>(
            string fieldName)
        {
            return GetQuotedWBMultiTypeTableAndColumnName<Target, WBMultiType>(fieldName, null);
        }

        /// <summary>
        /// Checks that the field fits the WBMulti type, then quotes its column name with the
        /// model's table or customTableAlias.
        /// </summary>
        private static string GetQuotedWBMultiTypeTableAndColumnName<Target, WBMultiType>(
           string fieldName,
           string customTableAlias)
        {
            return GetWBMultiTypeFieldName<Target, WBMultiType>(fieldName)
                .GetQuotedTableAndColumnName<Target>(customTableAlias);
        }

        /// <summary>
        /// Looks up fieldName by member name and returns its database FieldName, but only if the
        /// field's CLR type (with Nullable unwrapped) fits WBMultiType. It throws if the field is
        /// absent or its type does not fit. SingleOrDefault also throws if two definitions share
        /// the name.
        /// </summary>
        private static string GetWBMultiTypeFieldName<Target, WBMultiType>(string fieldName)
        {
            var tableName = OrmLiteExtensions.GetModelName<Target>();

            var fieldDefinition = ModelDefinition<Target>.Definition.FieldDefinitions.SingleOrDefault(x => x.Name == fieldName);
            if (fieldDefinition == null)
            {
                throw new Exception($"Field {fieldName} does not exist on model {tableName}");
            }
            // WBMultiIds or an int-based type matches integer fields. An int? field unwraps to
            // int, so it passes.
            if ((typeof(WBMultiType) == typeof(WBMultiIds) || GetUnderlyingType<WBMultiType>() == typeof(int)) && isIntegerType(GetUnderlyingType(fieldDefinition.FieldType)))
            {
                //valid types
                return fieldDefinition.FieldName;
            }
            //strings will never be Nullable
            if ((typeof(WBMultiType) == typeof(WBMultiTexts) || typeof(WBMultiType) == typeof(string)) && fieldDefinition.FieldType == typeof(string))
            {
                //valid types
                return fieldDefinition.FieldName;
            }
            // DateTime? fields pass here too, because both sides are unwrapped before they are
            // compared.
            if ((typeof(WBMultiType) == typeof(WBMultiDates) || GetUnderlyingType<WBMultiType>() == typeof(DateTime)) && GetUnderlyingType(fieldDefinition.FieldType) == typeof(DateTime))
            {
                //valid types
                return fieldDefinition.FieldName;
            }
            // WBMultiValues can hold strings, dates, bools and integers, so a field of any of
            // these types is accepted.
            if (typeof(WBMultiType) == typeof(WBMultiValues) && (GetUnderlyingType(fieldDefinition.FieldType) == typeof(string)
                || GetUnderlyingType(fieldDefinition.FieldType) == typeof(DateTime)
                || GetUnderlyingType(fieldDefinition.FieldType) == typeof(bool)
                || isIntegerType(GetUnderlyingType(fieldDefinition.FieldType))))
            {
                //valid types
                return fieldDefinition.FieldName;
            }

            // A plain Exception is thrown here, unlike the WorkBookServerException used by the
            // getters above.
            throw new Exception($"Field {fieldName} on model {tableName} is not compatible with type {typeof(WBMultiType).ToString()}");
        }

        /// <summary>
        /// short, int, long and the four listed enum types all count as integer columns. Any other
        /// type, including byte, does not.
        /// </summary>
        private static bool isIntegerType(Type t)
        {
            return t == typeof(short) || t == typeof(int) || t == typeof(long)
                || t == typeof(CompanyVariableEnum)
                || t == typeof(SystemVariableEnum)
                || t == typeof(WBEnumsEnum)
                || t == typeof(MessageEnum);
        }

        /// <summary>
        /// Gives T for Nullable&lt;T&gt;, and any other type unchanged.
        /// </summary>
        private static Type GetUnderlyingType(Type t)
        {
            return Nullable.GetUnderlyingType(t) ?? t;
        }

        private static Type GetUnderlyingType<T>()
        {
            return GetUnderlyingType(typeof(T));
        }

        /// <summary>
        /// Forwards to the three-parameter int overload, with the filtered model as Target.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn, System.Collections.Generic.IEnumerable<int> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBIn<TResult, TResult, System.Collections.Generic.IEnumerable<int>>(expression, filterColumn, ids, option);
        }
        /// <summary>
        /// The TType overloads take any IEnumerable&lt;int&gt; type and pass it on as
        /// IEnumerable&lt;int&gt;.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult, TType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : System.Collections.Generic.IEnumerable<int>
        {
            return WBIn<TResult, TResult, System.Collections.Generic.IEnumerable<int>>(expression, filterColumn, ids, option);
        }
        public static SqlExpression<TResult> WBIn<TResult, Target>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn, System.Collections.Generic.IEnumerable<int> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBIn<TResult, Target, System.Collections.Generic.IEnumerable<int>>(expression, filterColumn, ids, option);
        }
        /// <summary>
        /// Copies each int into the Id1 of a new WBMultiIds row. The copy is made now, so later
        /// changes to ids do not affect the filter. A single-column filter is then built from the
        /// member name and table alias, with notIn set to false.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult, Target, TType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : System.Collections.Generic.IEnumerable<int>
        {
            var newids = new System.Collections.Generic.List<WBMultiIds>();
            ids.Each(x =>
            {
                newids.Add(new WBMultiIds { Id1 = x });
            });
            return WBMultiInInternal<TResult, Target, WBMultiIds>(
                expression,
                new[] { filterColumn.GetMemberNameFromExpression() },
                newids,
                (WBMultiOptions)option,
                false,
                new[] { filterColumn.GetTableAlias() });
        }

        /// <summary>
        /// Forwards to the three-parameter int WBNotIn, with the filtered model as Target.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn, System.Collections.Generic.IEnumerable<int> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBNotIn<TResult, TResult, System.Collections.Generic.IEnumerable<int>>(expression, filterColumn, ids, option);
        }
        public static SqlExpression<TResult> WBNotIn<TResult, TType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : System.Collections.Generic.IEnumerable<int>
        {
            return WBNotIn<TResult, TResult, System.Collections.Generic.IEnumerable<int>>(expression, filterColumn, ids, option);
        }
        public static SqlExpression<TResult> WBNotIn<TResult, Target>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn, System.Collections.Generic.IEnumerable<int> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBNotIn<TResult, Target, System.Collections.Generic.IEnumerable<int>>(expression, filterColumn, ids, option);
        }
        /// <summary>
        /// Same as the int WBIn, except that notIn is true, so the rows are numbered and the filter
        /// excludes the listed values.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult, Target, TType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : System.Collections.Generic.IEnumerable<int>
        {
            var newids = new System.Collections.Generic.List<WBMultiIds>();
            ids.Each(x =>
            {
                newids.Add(new WBMultiIds { Id1 = x });
            });
            return WBMultiInInternal<TResult, Target, WBMultiIds>(
                expression,
                new[] { filterColumn.GetMemberNameFromExpression() },
                newids,
                (WBMultiOptions)option,
                true,
                new[] { filterColumn.GetTableAlias() });
        }

        /// <summary>
        /// Forwards to the three-parameter string WBIn, with the filtered model as Target.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn, System.Collections.Generic.IEnumerable<string> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBIn<TResult, TResult, System.Collections.Generic.IEnumerable<string>>(expression, filterColumn, ids, option);
        }
        public static SqlExpression<TResult> WBIn<TResult, TType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : System.Collections.Generic.IEnumerable<string>
        {
            return WBIn<TResult, TResult, System.Collections.Generic.IEnumerable<string>>(expression, filterColumn, ids, option);
        }
        public static SqlExpression<TResult> WBIn<TResult, Target>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn, System.Collections.Generic.IEnumerable<string> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBIn<TResult, Target, System.Collections.Generic.IEnumerable<string>>(expression, filterColumn, ids, option);
        }
        /// <summary>
        /// Each string, null included, becomes the Value1 of a new WBMultiTexts row, so it is bound
        /// as a text parameter.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult, Target, TType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : System.Collections.Generic.IEnumerable<string>
        {
            var newids = new System.Collections.Generic.List<WBMultiTexts>();
            ids.Each(x =>
            {
                newids.Add(new WBMultiTexts { Value1 = x });
            });
            return WBMultiInInternal<TResult, Target, WBMultiTexts>(
                expression,
                new[] { filterColumn.GetMemberNameFromExpression() },
                newids,
                (WBMultiOptions)option,
                false,
                new[] { filterColumn.GetTableAlias() });
        }

        /// <summary>
        /// Forwards to the three-parameter string WBNotIn, with the filtered model as Target.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn, System.Collections.Generic.IEnumerable<string> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBNotIn<TResult, TResult, System.Collections.Generic.IEnumerable<string>>(expression, filterColumn, ids, option);
        }
        public static SqlExpression<TResult> WBNotIn<TResult, TType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : System.Collections.Generic.IEnumerable<string>
        {
            return WBNotIn<TResult, TResult, System.Collections.Generic.IEnumerable<string>>(expression, filterColumn, ids, option);
        }
        public static SqlExpression<TResult> WBNotIn<TResult, Target>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn, System.Collections.Generic.IEnumerable<string> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBNotIn<TResult, Target, System.Collections.Generic.IEnumerable<string>>(expression, filterColumn, ids, option);
        }
        /// <summary>
        /// Same as the string WBIn, except that notIn is true.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult, Target, TType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : System.Collections.Generic.IEnumerable<string>
        {
            var newids = new System.Collections.Generic.List<WBMultiTexts>();
            ids.Each(x =>
            {
                newids.Add(new WBMultiTexts { Value1 = x });
            });
            return WBMultiInInternal<TResult, Target, WBMultiTexts>(
                expression,
                new[] { filterColumn.GetMemberNameFromExpression() },
                newids,
                (WBMultiOptions)option,
                true,
                new[] { filterColumn.GetTableAlias() });
        }

        /// <summary>
        /// Forwards to the three-parameter DateTime WBIn, with the filtered model as Target.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn, System.Collections.Generic.IEnumerable<DateTime> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBIn<TResult, TResult, System.Collections.Generic.IEnumerable<DateTime>>(expression, filterColumn, ids, option);
        }
        public static SqlExpression<TResult> WBIn<TResult, TType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : System.Collections.Generic.IEnumerable<DateTime>
        {
            return WBIn<TResult, TResult, System.Collections.Generic.IEnumerable<DateTime>>(expression, filterColumn, ids, option);
        }
        /// <summary>
        /// Forwards to the three-parameter DateTime WBIn, with the caller's Target type.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult, Target>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn, System.Collections.Generic.IEnumerable<DateTime> ids, WBMultiOption option = default(WBMultiOption))
        {
            return WBIn<TResult, Target, System.Collections.Generic.IEnumerable<DateTime>>(expression, filterColumn, ids, option);
        }
    }
}
