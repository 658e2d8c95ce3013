/*
 * Runs the time sheet and first-day-of-week requests through a host holding both the personal
 * expense and the resource modules, and records the commands the fake connection receives. It
 * checks the date bounds of the header read and the normal hours each day takes from the capacity
 * profiles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService.3 time sheet and its first-day-of-week handler (026's WorkingHoursRelationLogic), as
/// PersonalExpenseModule registers it (091's ResourcseModule answers the employee read): the days of the month come with
/// the normal hours of the capacity profile in force on each, and the sheet's headers are read around the first one.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryTimeSheetTests
{
    [Fact]
    public async Task The_time_sheet_reads_the_headers_around_the_first_day_the_week_handler_gives()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(),
            new WorkBook.Resources.Module.ResourcseModule());

        await host.SendAsync<List<TimeRegHeaderDTO>>(new TimeSheetRequest { ResourceId = 4, Date = new DateTime(2026, 3, 18) }, "GET");

        // Exactly one header read must go out. 2026-02-22 and 2026-03-08 are the Sundays seven
        // days before and after Sunday 2026-03-01, the week start around which the sheet for 18
        // March is expected to read.
        var headers = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"TimeRegHeader\""));
        Assert.Contains(new DateTime(2026, 2, 22), headers.Values.Values);
        Assert.Contains(new DateTime(2026, 3, 8), headers.Values.Values);
    }

    [Fact]
    public async Task Each_day_gets_the_hours_of_the_profile_in_force_on_it()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(),
            new WorkBook.Resources.Module.ResourcseModule());
        // Two profiles for employee 4: from 2025-01-01 with Monday 8 and Sunday 0 hours, and from
        // 2026-03-10 with Monday 6 and Sunday 1. Only these two weekday columns are supplied.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"ResCapProfile\"")
            ? RecordingConnection.Table(new[] { "RecId", "ResId", "ValidFrom", "NormMon", "NormSun" },
                new object[] { 1, 4, new DateTime(2025, 1, 1), 8m, 0m }, new object[] { 2, 4, new DateTime(2026, 3, 10), 6m, 1m })
            : null;

        var days = await host.SendAsync<List<FirstDayOfWeekVisualization>>(
            new[] { new TimeSheetFirstDayOfWeekVisualizationRequest { EmployeeId = 4, Date = new DateTime(2026, 3, 18) } }, "GET");

        // There is one entry per day of March 2026. 9 March is the Monday before the second
        // profile takes effect (8), 16 March the Monday after (6), 15 March the Sunday after (1)
        // and 8 March the Sunday before (0).
        Assert.Equal(31, days.Count);
        Assert.Equal(8d, days.Single(d => d.Date == new DateTime(2026, 3, 9)).WorkingHours);
        Assert.Equal(6d, days.Single(d => d.Date == new DateTime(2026, 3, 16)).WorkingHours);
        Assert.Equal(1d, days.Single(d => d.Date == new DateTime(2026, 3, 15)).WorkingHours);
        Assert.Equal(0d, days.Single(d => d.Date == new DateTime(2026, 3, 8)).WorkingHours);
    }
}
