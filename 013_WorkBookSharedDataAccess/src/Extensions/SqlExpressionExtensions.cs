using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using System;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class SqlExpressionExtensions
    {
        /// <summary>
        /// With no hint given, the READ COMMITTED table hint from the SQL Server dialect is used;
        /// the FROM clause is rewritten to carry it.
        /// </summary>
        public static SqlExpression<T> WBFrom<T>(this IDbConnection connection, JoinFormatDelegate tableHint = null)
        {
            tableHint = tableHint ?? SqlServerTableHint.ReadCommitted;

            var fromExpression = connection.From<T>();
            fromExpression.FromExpression = $"\nFROM {tableHint(connection.GetDialectProvider(), ModelDefinition<T>.Definition, string.Empty)}";
            return fromExpression;
        }

        /// <summary>
        /// Prefixes the expression's field names with their table names and hands the expression back for
        /// chaining (written for 087's profit forecast detail reads, whose joined tables both have an Id column).
        /// </summary>
        public static SqlExpression<T> Prefix<T>(this SqlExpression<T> expression)
        {
            expression.PrefixFieldWithTableName = true;
            return expression;
        }

        internal static void CheckSqlExpressionCompliance<T>(this SqlExpression<T> fromExpression)
        {
            // Check against incorrectly supplied SqlExpressions
            if (fromExpression != null)
            {

                // In order for an expression to be inside the ids, it must contain parameters.
                // The parameter name always starts with "WBIds".
                var containsParametersFromIds = false;
                for (var index = 0; index < fromExpression.Params.Count; index++)
                {
                    var param = fromExpression.Params[index];
                    if (param.ParameterName.StartsWith("WBIds"))
                    {
                        containsParametersFromIds = true;
                        break;
                    }
                }

                if (fromExpression.WhereExpression.IsEmpty() && (!containsParametersFromIds || !fromExpression.BodyExpression.Contains("JOIN #WBIds")))
                {
                    if (!fromExpression.BodyExpression.Contains("(VALUES /*WBIn*/("))
                    {
                        throw new System.ArgumentException("If an SqlExpression is provided, it must have a where clause or a body expression containing a parameterized join.");
                    }
                }
            }
        }

        /// <summary>
        /// Chains onto any existing SqlFilter so an earlier rewrite runs first and is then wrapped
        /// by the isolation statements.
        /// </summary>
        public static SqlExpression<T> WithIsolationLevel<T>(this SqlExpression<T> expression, IsolationLevel isolationLevel)
        {
            // The default is read once now, so the wrapping uses the value at the time this call
            // is made.
            var defaultIsolationLevel = WBIds.GetDefaultIsolationLevel();
            
            Func<string, string> sqlFilter;
            if (expression.SqlFilter != null)
            {
                var oldSqlFilter = expression.SqlFilter;
                sqlFilter = sql => oldSqlFilter(sql).IsolationLevelSqlFilter(isolationLevel, defaultIsolationLevel);
            }
            else
            {
                sqlFilter = sql => sql.IsolationLevelSqlFilter(isolationLevel, defaultIsolationLevel);
            }
            
            expression.WithSqlFilter(sqlFilter);

            return expression;
        }

        public static SqlExpression<T> WithSnapshotIsolationLevel<T>(this SqlExpression<T> expression)
        {
            return expression.WithIsolationLevel(IsolationLevel.Snapshot);
        }

        public static SqlExpression<T> JsonArrayContains<T, T1>(this SqlExpression<T> expression, Expression<Func<T1, object>> columnExpression, string jsonPathToArray, int value)
        {
            var memberExpression = columnExpression.Body as System.Linq.Expressions.MemberExpression;
            if (memberExpression == null)
            {
                // Handles value-type members, which the lambda boxes in a Convert node. Any other
                // body shape throws here.
                memberExpression = ((System.Linq.Expressions.UnaryExpression)columnExpression.Body).Operand as System.Linq.Expressions.MemberExpression;
            }

            // Single quotes are doubled so the JSON path stays inside its SQL string literal.
            var escapedJsonPath = jsonPathToArray?.Replace("'", "''");

            // value is an int and so goes into the SQL directly; the column is matched by bare
            // member name, without alias or quoting.
            return expression.UnsafeWhere($"{value} IN (SELECT value from OPENJSON({memberExpression.Member.Name}, '$.{escapedJsonPath}'))");
        }

        /// <summary>
        /// Appends raw text to the WHERE clause as it stands, without an AND/OR of its own: 016's costing code query opens a
        /// group with " AND (1=0 ", lets each Or join it, and closes it with ")". The text is SQL of the caller, no values.
        /// </summary>
        public static SqlExpression<T> AddCondition<T>(this SqlExpression<T> expression, string condition)
        {
            expression.WhereExpression += condition;
            return expression;
        }
    }
}
