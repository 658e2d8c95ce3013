using System;
using System.Globalization;

namespace WorkBook.Report.Module
{
    /// <summary>
    /// The date of a DateTime as SQL Server reads a date literal in any language setting (yyyy-MM-dd), as report 542 puts
    /// it into its SQL. (Declared by no file of the first commit; written from report 542.)
    /// </summary>
    public static class DateSqlExtensions
    {
        public static string GetSqlDate(this DateTime date) => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }
}
