/*
 * Builds the text of a SQL Server CREATE TABLE statement from a DataTable whose rows each describe
 * one column, reading the ColumnName, DataType, ColumnSize, IsKey and AllowDBNull fields of every
 * row. The one static method walks the rows in order and maps each .NET type name to a column
 * type. It then appends the key and nullability clauses and closes the column list after the last
 * row. It only returns the script and executes nothing.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;


namespace WorkBook.Import.Module.Helpers
{
    /// <summary>
    /// This class auto generates a create table sql statement from a 
    /// DataTable Schema. It can be used to take a source DataTable, and
    /// then apply its schema to another database, including keys and
    /// column properties.
    /// </summary>
    public static class CreateTableStatementGenerator
    {
        /// <summary>
        /// Creates the table.
        /// </summary>
        public static string ScriptTableCreate(DataTable table, String NewTableName, String collation)
        {
            StringBuilder sb = new StringBuilder();

            // The table name falls back to the DataTable's own TableName when NewTableName is null
            // or empty, and each ']' is doubled so the name stays inside its square brackets; for
            // example a]b becomes [a]]b].
            sb.AppendLine(string.Format("CREATE TABLE [{0}] (",
                    ((string.IsNullOrEmpty(NewTableName)) ? table.TableName : NewTableName).Replace("]", "]]")));

            //columns
            int i = 0;
            foreach (DataRow row in table.Rows)
            {
                // Each column name gets the same bracket quoting, with ']' doubled, before its
                // type is appended.
                sb.Append(string.Format("[{0}]", row["ColumnName"].ToString().Replace("]", "]]")));
                sb.Append(" ");

                // A .NET type not listed here is written as sql_variant.
                switch (((Type)row["DataType"]).FullName)
                {
                    case "System.Int16":
                        sb.Append("smallint");
                        break;
                    case "System.Int64":
                        sb.Append("bigint");
                        break;
                    case "System.Int32":
                        sb.Append("int");
                        break;
                    case "System.String":
                        // String columns become nvarchar with the collation argument appended
                        // exactly as given; a ColumnSize of 536870910, or of zero or less, gives
                        // nvarchar(MAX), while a size of 50 gives nvarchar(50) followed by COLLATE
                        // and the collation text.
                        sb.Append(string.Format("nvarchar({0}) COLLATE {1}",
                            ((int)row["ColumnSize"] == (536870910) || ((int)row["ColumnSize"] <= 0)) ? "MAX" : row["ColumnSize"],
                            collation));
                        break;
                    case "System.DateTime":
                        sb.Append("datetime2");
                        break;
                    case "System.Boolean":
                        sb.Append("bit");
                        break;
                    case "System.Single": // float
                    case "System.Decimal":
                        sb.Append("decimal");
                        break;
                    case "System.Double":
                        sb.Append("float");
                        break;
                    case "System.Byte":
                        sb.Append("tinyint");
                        break;
                    case "System.Byte[]":
                        // Binary sizes above 8000 or below zero become varbinary(MAX); a size of
                        // 9000 gives varbinary(MAX), while 16 gives varbinary(16).
                        sb.Append(string.Format("varbinary({0})",
                            ((int)row["ColumnSize"] > 8000 || ((int)row["ColumnSize"] < 0)) ? "MAX" : row["ColumnSize"]));
                        break;
                    case "System.Guid":
                        sb.Append("uniqueidentifier");
                        break;
                    case "System.TimeSpan":
                        sb.Append("time");
                        break;
                    default:
                        sb.Append("sql_variant");
                        break;
                }

                if ((bool)row["IsKey"])
                    sb.Append(" PRIMARY KEY");

                if ((bool)row["AllowDBNull"])
                    sb.Append(" NULL");
                else
                    sb.Append(" NOT NULL");

                i++;

                // The counter identifies the last row: with three rows, the first two end with a
                // comma and a newline, and the third closes the column list with ')'.
                if (i == table.Rows.Count)
                    sb.Append(")");
                else
                    sb.Append("," + Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
