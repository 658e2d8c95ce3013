using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WorkBook.Report.Module.Services
{
    /// <summary>
    /// The column types of a report's rows, sent with the rows in the ReportColumnTypes header (045
    /// ReportDetailDataService). The report server (040/077 ServerReportDataAccess, DataTableHelper) reads the header as
    /// a map of column name to { Name, Nullable } and builds each DataTable column with Type.GetType(Name), so Name is
    /// the full name of the property's type without Nullable&lt;&gt; and Nullable tells whether it may be empty. Written
    /// from its caller and that reader; a response that is not a list of rows gives null (no header).
    /// </summary>
    public static class ReportResponseTypeParser
    {
        public class ColumnType
        {
            public string Name { get; set; }
            public bool Nullable { get; set; }
        }

        public static Dictionary<string, ColumnType> GetResponseTypeColumns(Type responseType)
        {
            var rowType = responseType.IsArray
                ? responseType.GetElementType()
                : responseType.GetInterfaces().Concat(new[] { responseType })
                    .Where(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(x => x.GetGenericArguments()[0])
                    .FirstOrDefault();

            if (rowType == null || rowType == typeof(string))
                return null;

            var columns = new Dictionary<string, ColumnType>();
            foreach (var property in rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var underlying = System.Nullable.GetUnderlyingType(property.PropertyType);
                columns[property.Name] = new ColumnType
                {
                    Name = (underlying ?? property.PropertyType).FullName,
                    Nullable = underlying != null || !property.PropertyType.IsValueType
                };
            }
            return columns;
        }
    }
}
