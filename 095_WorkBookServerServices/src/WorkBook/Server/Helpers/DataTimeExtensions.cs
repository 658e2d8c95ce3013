namespace WorkBook.Server.Helpers
{
    using System;
    using System.Data.Sql;
    using System.Data.SqlTypes;

    /// <summary>
    /// Date time extensions
    /// </summary>
    public static class DataTimeExtensions
    {
        /// <summary>
        /// Cleans a date time value so it can be used in a SQL query
        /// </summary>
        /// <param name="dateTime">DateTime value</param>
        public static DateTime ToSQLRange(this DateTime dateTime)
        {
            // Do not go below the MinValue and above the MaxValue
            if (dateTime < SqlDateTime.MinValue.Value)
            {
                // Values are clamped, not rejected. For example, DateTime.MinValue (year 1)
                // becomes the SQL minimum of 1 January 1753.
                return SqlDateTime.MinValue.Value;
            }
            else if (dateTime > SqlDateTime.MaxValue.Value)
            {
                return SqlDateTime.MaxValue.Value;
            }
            
            // Values already inside the SQL datetime range are returned unchanged.
            return dateTime;
        }
    }
}
