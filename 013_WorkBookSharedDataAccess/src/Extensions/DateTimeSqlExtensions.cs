using System;
using System.Globalization;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Written from its callers (AccountReceivableTransactionsQuerier puts the day into its SQL text as a
    /// quoted literal); no file of the first commit declares it.
    /// </summary>
    public static class DateTimeSqlExtensions
    {
        /// <summary>
        /// The date and time as a quoted T-SQL literal in the unseparated ISO form ('yyyyMMdd HH:mm:ss.fff'),
        /// which SQL Server reads the same under every language and DATEFORMAT setting.
        /// </summary>
        public static string SqlActualQuotedString(this DateTime value)
        {
            return "'" + value.ToString("yyyyMMdd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
        }
    }
}
