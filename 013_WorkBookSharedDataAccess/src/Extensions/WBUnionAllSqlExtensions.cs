using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class WBUnionAllSqlExtensions
    {
        /// <summary>
        /// Name of the derived table that the given SQL text reads the rows from.
        /// </summary>
        public const string ValuesTable = "WBMultiValues";

        /// <summary>
        /// Puts the rows in front of the SQL text as the common table expression WBMultiValues, one
        /// SELECT of parameters per row joined by UNION ALL. Each column is named after the type
        /// that was set on it (Id1, Text2, Date5, Bool4, ...); columns never set are left out. With
        /// no rows the statement selects nothing.
        /// </summary>
        public static ISqlExpression GetWBUnionAllSql(this IDbConnection db, string sql, IEnumerable<WBMultiValues> values)
        {
            var dialect = db.GetDialectProvider();
            var rows = values.ToList();
            var expression = new WBUnionAllSqlExpression();

            if (rows.Count == 0)
            {
                expression.Sql = "SELECT 1 WHERE 1 = 0";
                return expression;
            }

            var columnTypes = new[] { rows[0].Column1Type, rows[0].Column2Type, rows[0].Column3Type, rows[0].Column4Type, rows[0].Column5Type, rows[0].Column6Type, rows[0].Column7Type };
            var columns = columnTypes.Select((type, index) => type == null ? null : ColumnName(type, index + 1)).ToArray();

            var cte = new StringBuilder();
            cte.Append(";WITH ").Append(ValuesTable).Append(" AS (");
            for (var rowIndex = 0; rowIndex < rows.Count; rowIndex++)
            {
                if (rowIndex > 0)
                {
                    cte.Append(" UNION ALL ");
                }

                cte.Append("SELECT ");
                var first = true;
                for (var columnIndex = 0; columnIndex < columns.Length; columnIndex++)
                {
                    if (columns[columnIndex] == null)
                    {
                        continue;
                    }

                    var p = dialect.CreateParam();
                    p.ParameterName = dialect.ParamString + "u" + expression.Params.Count;
                    dialect.InitDbParam(p, columnTypes[columnIndex], rows[rowIndex][columnIndex]);
                    p.Value = rows[rowIndex][columnIndex] ?? DBNull.Value;
                    expression.Params.Add(p);

                    if (!first)
                    {
                        cte.Append(", ");
                    }
                    first = false;
                    // The first row names the columns and casts them, so a null in that row keeps
                    // the column's type for the rows below.
                    cte.Append(rowIndex == 0 ? $"CAST({p.ParameterName} AS {SqlType(columnTypes[columnIndex])}) AS {columns[columnIndex]}" : p.ParameterName);
                }
            }
            cte.Append(") ");

            expression.Sql = cte + sql;
            return expression;
        }

        private static string ColumnName(Type type, int column) =>
            (type == typeof(int) ? "Id" : type == typeof(DateTime) ? "Date" : type == typeof(bool) ? "Bool" : "Text") + column;

        private static string SqlType(Type type) =>
            type == typeof(int) ? "int" : type == typeof(DateTime) ? "datetime" : type == typeof(bool) ? "bit" : "nvarchar(max)";

        private class WBUnionAllSqlExpression : ISqlExpression
        {
            public string Sql { get; set; }

            public List<IDbDataParameter> Params { get; } = new();

            public string ToSelectStatement() => Sql;

            public string SelectInto<TModel>() => Sql;
        }
    }
}
