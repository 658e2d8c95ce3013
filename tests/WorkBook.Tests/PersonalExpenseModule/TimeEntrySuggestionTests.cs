/*
 * Runs the suggestion request through the module host with a fake connection that answers the time
 * entry and suggestion queries by table name. It then checks which suggestions survive the rule
 * about entries on the day or the next day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's time entry suggestions (moved into TimeEntryVisualizationService.Core) as PersonalExpenseModule registers
/// it: the resource's suggestions of the interval, less those whose job and task already have a time entry on the day or
/// the next day.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntrySuggestionTests
{
    [Fact]
    public async Task Suggestions_with_a_time_entry_on_the_day_or_the_next_are_dropped()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        var day = new DateTime(2026, 3, 3);
        // The fake answer looks only at the command text, so every row comes back whatever the
        // query binds. The one time entry, for resource 5 on job 10 and task 20, falls on day + 1,
        // which is the next day for the first suggestion.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("\"TimeReg\"") ? RecordingConnection.Table(new[] { "RecId", "EmpId", "JobId", "TaskId", "RegDate" }, new object[] { 1, 5, 10, 20, day.AddDays(1) })
            : cmd.CommandText.Contains("\"TimeEntrySuggestions\"") ? RecordingConnection.Table(new[] { "RowNumber", "SuggestionType", "ResourceId", "JobId", "TaskId", "RegistrationDate" },
                new object[] { 1L, 2, 5, 10, 20, day }, new object[] { 2L, 2, 5, 10, 21, day }, new object[] { 3L, 2, 6, 11, 22, day }, new object[] { 4L, 2, 5, 12, 23, day.AddDays(2) })
            : null;

        var suggestions = await host.SendAsync<List<TimeEntrySuggestionVisualization>>(new TimeEntrySuggestionRequest
        {
            ResourceId = 5,
            SuggestionIntervalStart = day.AddDays(-1),
            SuggestionIntervalEnd = day.AddDays(3),
        }, "GET");

        // Expected trace: (10,20) is dropped by the next-day entry, and (11,22) belongs to
        // resource 6 and must go too. (10,21) and (12,23) have no entry for their job and task, so
        // they stay. A null task id compares as 0 and the order of the kept rows matters.
        Assert.Equal(new[] { (10, 21), (12, 23) }, suggestions.Select(x => (x.JobId, x.TaskId ?? 0)));
        var query = host.Connection.Commands.Single(c => c.CommandText.Contains("\"TimeEntrySuggestions\""));
        Assert.Contains(1, query.Values.Values);
    }
}
