using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService.3 (the day summaries and the incomplete days) as PersonalExpenseModule registers it: the
/// incomplete day summaries are the user's days of the scope (a week back from yesterday) that are not completed; the
/// incomplete capacity days are those whose registered hours stay below the normal and holiday hours, newest first.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryDaySummaryTests
{
    [Fact]
    public async Task The_incomplete_day_summaries_are_the_users_days_of_the_week_back_from_yesterday()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"TimeRegDaySummaryList\"")
            ? RecordingConnection.Table(new[] { "Id", "ResourceId", "Date", "BasicHours", "Hours" }, new object[] { 3L, 1, DateTime.Today.AddDays(-2), 7.5m, 2m })
            : null;

        var days = await host.SendAsync<List<TimeRegDaySummaryListVisualization>>(new TimeRegDaySummaryIncompleteListVisualizationRequest { Scope = 2 }, "GET");

        Assert.Equal(3L, Assert.Single(days).Id);
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"TimeRegDaySummaryList\""));
        Assert.Contains(1, query.Values.Values);
        Assert.Contains(DateTime.Today.AddDays(-1), query.Values.Values);
        Assert.Contains(DateTime.Today.AddDays(-7), query.Values.Values);
    }

    [Fact]
    public async Task Incomplete_days_are_those_whose_registered_hours_stay_below_the_normal_and_holiday_hours()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"Cap\"") ? RecordingConnection.Table(new[] { "Id", "ResourceId", "Date", "BasicHours", "Completed", "HoursHoliday" },
                new object[] { 1L, 1, new DateTime(2026, 3, 2), 7.5m, false, 0m }, new object[] { 2L, 1, new DateTime(2026, 3, 3), 7.5m, false, 0m },
                new object[] { 3L, 1, new DateTime(2026, 3, 4), 4m, false, 3.5m })
            : cmd.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "RecId", "EmpId", "RegDate", "RegHrs" },
                new object[] { 10, 1, new DateTime(2026, 3, 2), 5m }, new object[] { 11, 1, new DateTime(2026, 3, 2), 2.5m },
                new object[] { 12, 1, new DateTime(2026, 3, 3), 3m })
            : null;

        // The request is answered in process only (the day list requests of the other services).
        var incomplete = new TimeEntryIncompleteListVisualizationRequest { Scope = 3 };
        var request = new BasicRequest(incomplete, RequestAttributes.InProcess) { Verb = "GET" };
        request.Items[Keywords.Session] = host.Session;
        var days = (List<TimeEntryCompletionListVisualization>)await host.ServiceController.ExecuteAsync(incomplete, request);

        Assert.Equal(new[] { (3L, 0m), (2L, 3m) }, days.Select(x => (x.Id, x.Hours)));
    }
}
