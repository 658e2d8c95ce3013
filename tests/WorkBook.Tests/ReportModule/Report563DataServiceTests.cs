/*
 * Runs report 563's data service with a recording connection whose shared Answer builder serves
 * the report lookup, the saved row for March 2024 and its parameter map. A per-test callback
 * supplies the day types and weekday texts. One test checks the oldest day and the weekday text on
 * each row, including Sunday's mapping to 7; the other checks that a period without data returns
 * no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's day types per employee and day (report 563) as ReportModule registers it: every row gets the oldest day of
/// the set and its weekday's text from enum 85, whose Sunday (7) stands for DayOfWeek 0.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report563DataServiceTests
{
    [Fact]
    public async Task The_day_types_carry_the_oldest_day_and_the_weekday_text_with_sunday_as_seven()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = Answer(cmd =>
        {
            var sql = cmd.CommandText;
            // Only Monday (1) and Sunday (7) have texts, which is enough for the two days below.
            if (sql.Contains("FROM \"wbEnum\""))
                return RecordingConnection.Table(new[] { "EnumHdrId", "EnumVal", "EnumDesc" },
                    new object[] { 85, 1, "Monday" }, new object[] { 85, 7, "Sunday" });
            // 4 March 2024 is a Monday and 3 March 2024 a Sunday; they are returned newest first.
            if (sql.Contains("FROM \"Report563DTO\""))
                return RecordingConnection.Table(new[] { "DayTypeId", "EmpName", "Day" },
                    new object[] { 1, "Adams", new DateTime(2024, 3, 4) }, new object[] { 2, "Adams", new DateTime(2024, 3, 3) });
            return null;
        });

        var rows = await host.SendAsync<List<Report563DTO>>(new Report563DataRequest { ReportParameterDataId = 7 }, "GET");

        // Rows keep the returned order; Sunday's DayOfWeek 0 has to be looked up as 7 to find its
        // text.
        Assert.Equal(new[] { "Monday", "Sunday" }, rows.Select(x => x.WeekDay));
        // The smaller of 4 and 3 March is copied onto both rows.
        Assert.All(rows, x => Assert.Equal(new DateTime(2024, 3, 3), x.Oldest));
        // The recorded rows are not sorted, so the Day ordering is checked only in the SQL text.
        Assert.Contains("ORDER BY \"Day\"", host.Connection.Commands.Single(x => x.CommandText.Contains("FROM \"Report563DTO\"")).CommandText);
    }

    [Fact]
    public async Task A_period_without_day_types_gives_an_empty_report()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        // Every data query gets null, including the weekday enum query.
        host.Connection.Answer = Answer(_ => null);

        var rows = await host.SendAsync<List<Report563DTO>>(new Report563DataRequest { ReportParameterDataId = 7 }, "GET");

        Assert.Empty(rows);
    }

    /// <summary>Report 563 for March 2024; the day types and weekday texts come from data.</summary>
    private static Func<RecordingCommand, DataTable> Answer(Func<RecordingCommand, DataTable> data) => cmd =>
    {
        var sql = cmd.CommandText;
        if (sql.StartsWith("SELECT \"RepId\""))
            return RecordingConnection.Table(new[] { "RepId" }, new object[] { 563 });
        // Language 1033 and the period from 1 to 31 March 2024.
        if (sql.Contains("FROM \"RepParmData\""))
            return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "Date1", "Date2" },
                new object[] { 7, 1, 563, 1033, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31) });
        // Date1 and Date2 are mapped to the Start and End names.
        if (sql.Contains("FROM \"RepParm\""))
            return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                new object[] { 1, 563, "Date1", "Start" }, new object[] { 2, 563, "Date2", "End" });
        if (sql.Contains("DevStatus"))
            return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 563, "Day types" });
        // Only commands that none of the setup checks above match reach the test's callback.
        return data(cmd);
    };
}
