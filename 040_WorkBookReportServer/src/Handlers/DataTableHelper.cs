/*
 * Builds a DataTable named "WorkBook" from a JSON array of flat objects whose values are all
 * strings. Columns are created first from the dictionary, each CLR type resolved from its name,
 * and then every JSON object becomes one row, with each value converted to its column's type by
 * ConvertToType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using ServiceStack;
using ServiceStack.Text;

namespace WorkBook.Report.Server.Handlers
{
    public static class DataTableHelper
    {
        public static DataTable ToDataTable(this JsonArrayObjects data, Dictionary<string, ColumnProperty> types)
        {
            var table = new DataTable("WorkBook");

            foreach (var type in types)
            {
                // Type.GetType resolves the name only as written, so a type outside the core
                // library or the current assembly needs an assembly-qualified name.
                var columnType = Type.GetType(type.Value.Name);
                // String columns always accept DBNull, whatever the Nullable flag says.
                table.Columns.Add(type.Key, columnType).AllowDBNull = type.Value.Nullable || columnType == typeof(string);
            }

            foreach (var line in data)
            {
                var dataRow = table.NewRow();

                foreach (var key in line.Keys)
                {
                    // A key with no matching column aborts the whole table; a column absent from
                    // an object keeps DBNull, which Rows.Add rejects on columns that disallow
                    // nulls.
                    var column = table.Columns[key];

                    if (column == null)
                    {
                        throw new ArgumentException("Property {0} was not provided as a column".Fmt(key));
                    }

                    dataRow[key] = ConvertToType(line[key], column.DataType) ?? DBNull.Value;
                }

                table.Rows.Add(dataRow);
            }

            return table;
        }

        private static object ConvertToType(string value, Type type)
        {
            try
            {
                // DateTime and DateTime? must match this exact pattern with milliseconds; the
                // trailing Z is a literal, so the parsed value is not converted to local time.
                if ((Nullable.GetUnderlyingType(type) ?? type) == typeof(DateTime))
                {
                    // Only the nullable form turns an empty string into null; for a plain
                    // DateTime, ParseExact throws.
                    if (type.IsNullableType() && String.IsNullOrEmpty(value))
                    {
                        return null;
                    }

                    return DateTime.ParseExact(value, "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None);
                }

                // Other types convert through their underlying type, so an empty string for int?
                // throws rather than giving null.
                return Convert.ChangeType(value, (Nullable.GetUnderlyingType(type) ?? type), CultureInfo.InvariantCulture);
            }
            catch
            {
                throw new ArgumentException("Failed to convert {0} to type {1}".Fmt(value, type.Name));
            }
        }
    }
}
