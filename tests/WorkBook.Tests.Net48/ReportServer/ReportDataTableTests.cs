// Guards how the report server turns the REST service's report rows (JSON, with a ReportColumnTypes header naming
// each column's type) into the DataTable a report binds to (DataTableHelper.ToDataTable): values are converted to
// the column's type with the invariant culture, dates only in the exact UTC form the service writes, a value a row
// lacks stays DBNull; a row field with no column, or a value that does not fit its column, is refused.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Newtonsoft.Json;
using ServiceStack.Text;
using WorkBook.Report.Server;
using WorkBook.Report.Server.Handlers;
using Xunit;

namespace WorkBook.Tests.Net48.ReportServer
{
    public class ReportDataTableTests
    {
        private static Dictionary<string, ColumnProperty> Columns() =>
            JsonConvert.DeserializeObject<Dictionary<string, ColumnProperty>>(
                "{\"JobId\":{\"Name\":\"System.Int32\"},\"Amount\":{\"Name\":\"System.Decimal\"}," +
                "\"Booked\":{\"Name\":\"System.DateTime\"},\"Text\":{\"Name\":\"System.String\"}}");

        [Fact]
        public void Report_rows_are_typed_by_their_columns_whatever_the_thread_culture()
        {
            var previous = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("da-DK");
            try
            {
                var rows = JsonObject.ParseArray(
                    "[{\"JobId\":\"12\",\"Amount\":\"1234.5\",\"Booked\":\"2026-03-15T10:30:00.000Z\",\"Text\":\"Invoice\"}," +
                    " {\"JobId\":\"13\",\"Amount\":\"0.25\",\"Booked\":\"2026-03-16T00:00:00.000Z\"}]");

                var table = rows.ToDataTable(Columns());

                Assert.Equal("WorkBook", table.TableName);
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal(12, table.Rows[0]["JobId"]);
                Assert.Equal(1234.5m, table.Rows[0]["Amount"]);
                Assert.Equal(new DateTime(2026, 3, 15, 10, 30, 0), table.Rows[0]["Booked"]);
                Assert.Equal("Invoice", table.Rows[0]["Text"]);
                Assert.Equal(DBNull.Value, table.Rows[1]["Text"]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void A_field_without_a_column_or_a_value_that_does_not_fit_is_refused()
        {
            var unknown = Assert.Throws<ArgumentException>(() => JsonObject.ParseArray("[{\"Customer\":\"x\"}]").ToDataTable(Columns()));
            Assert.Contains("Customer", unknown.Message);

            var misfit = Assert.Throws<ArgumentException>(() => JsonObject.ParseArray("[{\"JobId\":\"twelve\"}]").ToDataTable(Columns()));
            Assert.Contains("Failed to convert twelve to type Int32", misfit.Message);
        }

        [Fact]
        public void A_date_not_in_the_exact_utc_form_is_refused()
        {
            var misfit = Assert.Throws<ArgumentException>(() => JsonObject.ParseArray("[{\"JobId\":\"12\",\"Amount\":\"1.5\",\"Booked\":\"2026-03-15T10:30:00Z\"}]").ToDataTable(Columns()));
            Assert.Contains("Failed to convert 2026-03-15T10:30:00Z to type DateTime", misfit.Message);
        }
    }
}
