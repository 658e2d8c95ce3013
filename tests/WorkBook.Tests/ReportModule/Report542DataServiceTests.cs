/*
 * Runs report 542's data service on a module host whose recording connection answers each command
 * by matching its SQL text, then checks one job's forecast, its time sales and the period the SQL
 * was limited to. A one-month forecast starting on 1 March 2024 sets the month window. The two
 * time registration queries are told apart only by whether their text contains DateWorked >=.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's forecast follow-up (report 542) as ReportModule registers it: the jobs of the user's dimension group, their
/// time sales in the user's forecast month and to date against the month's forecast, as percentages.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report542DataServiceTests
{
    [Fact]
    public async Task The_forecast_follow_up_sets_the_month_s_sales_against_the_forecast()
    {
        // No saved parameters are involved; the user's profile leads to the forecast.
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            // The profile ties user 5 to forecast 3.
            if (sql.Contains("FROM \"UserProfile\""))
                return RecordingConnection.Table(new[] { "Id", "UserId", "GrossProfitForecastId" }, new object[] { 1, 5, 3 });
            // Forecast 3 starts on 1 March 2024 and spans one month, which fixes the window
            // checked at the end.
            if (sql.Contains("FROM \"ProfitForecast\""))
                return RecordingConnection.Table(new[] { "ProfitForecastId", "StartDate", "Months" }, new object[] { 3, new DateTime(2024, 3, 1), 1 });
            // User 5 belongs to dimension group 2.
            if (sql.Contains("FROM \"User\""))
                return RecordingConnection.Table(new[] { "Id", "DimensionGroup" }, new object[] { 5, 2 });
            if (sql.Contains("FROM \"Job\""))
                return RecordingConnection.Table(new[] { "Id", "ManagerId", "ManagerName", "CustomerId", "CustomerName" },
                    new object[] { 10, 7, "Max", 20, "Acme" });
            // Forecast 3 holds 1000 for job 10, the month's forecast figure.
            if (sql.Contains("FROM \"ProfitForecastData\""))
                return RecordingConnection.Table(new[] { "ProfitForecastId", "ReferenceId", "Amount" }, new object[] { 3, 10, 1000m });
            // The month query, whose text has DateWorked >=, gets 250; the to-date query gets 500.
            if (sql.Contains("FROM TimeRegistration"))
                return RecordingConnection.Table(new[] { "JobId", "Sale" }, new object[] { 10, sql.Contains("DateWorked >=") ? 250m : 500m });
            return null;
        };

        var rows = await host.SendAsync<List<Report542DTO>>(new Report542DataRequest(), "GET");

        var row = Assert.Single(rows);
        Assert.Equal(("Max", "Acme", 1000m, 250m, 500m), (row.AccMngName, row.ClientName, row.ForecastMonth.Value, row.ExpenditureMonth.Value, row.ExpenditureDate.Value));
        // 250 / 1000 gives "25" and 500 / 1000 gives "50", with no decimals.
        Assert.Equal(("25", "50"), (row.PercentageMonth, row.PercentageDate));
        // The month window is written into the SQL text as literals, from 1 March to the last
        // millisecond of 31 March 2024.
        Assert.Contains(host.Connection.Sql, x => x.Contains("FROM TimeRegistration") && x.Contains("'2024-03-01'") && x.Contains("'2024-03-31 23:59:59.999'"));
    }
}
