// Guards DataTimeExtensions.ToSQLRange: a date handed to a SQL query is clamped into SQL Server's datetime range
// (1753-01-01 .. 9999-12-31 23:59:59.997) instead of making the query fail; dates inside the range stay as they are.
using System;
using System.Data.SqlTypes;
using WorkBook.Server.Helpers;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class SqlDateRangeTests
    {
        [Fact]
        public void Dates_outside_the_sql_datetime_range_are_clamped_and_others_kept()
        {
            Assert.Equal(new DateTime(1753, 1, 1), DateTime.MinValue.ToSQLRange());
            Assert.Equal(SqlDateTime.MaxValue.Value, DateTime.MaxValue.ToSQLRange());

            var inRange = new DateTime(2026, 12, 13, 16, 5, 0);
            Assert.Equal(inRange, inRange.ToSQLRange());
        }
    }
}
