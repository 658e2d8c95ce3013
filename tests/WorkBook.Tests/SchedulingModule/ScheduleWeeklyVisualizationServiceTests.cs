/*
 * Drives the weekly schedule capacity request and the weekly user list request through a
 * ModuleTestHost built from ResourceModule. Its RecordingConnection answers each SQL command by
 * matching text in it and keeps every command with its bound values. The tests check the returned
 * DTOs and also the parameters the service bound, so they pin what goes to the database as well as
 * what comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Scheduling.Module;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;
using WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SchedulingModule;

/// <summary>024's weekly schedule capacity (with 067's ScheduleWeeklyLogic), run through the service as its plugin registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ScheduleWeeklyVisualizationServiceTests
{
    [Fact]
    public async Task The_month_view_starts_on_the_first_of_the_month_and_sums_capacity_per_resource_and_month_in_the_database()
    {
        using var host = new ModuleTestHost(new ResourceModule());
        // The system variable the service reads goes through the host's in-memory cache.
        host.Container.Register(new MemoryAccessCache());
        // Each command gets the first answer whose text it matches, so the DATEDIFF capacity query
        // is tested before the others. A command that matches none gets a one-row WeekStart table
        // holding 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("DATEDIFF") ? RecordingConnection.Table(new[] { "DayTypeId", "FromDate", "ToDate", "ResourceId", "Hours", "HoursHoliday", "AvailableCapacity" },
                new object[] { 1, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), 7, 150m, 7.5m, 142.5m })
            : c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 712345 })
            : c.CommandText.Contains("IsProductionDatabase") ? RecordingConnection.Table(new[] { "P" }, new object[] { false })
            : c.CommandText.Contains("Vaerdi") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "ScheduleOmitWhenNoTimeRegOrAbsence", "0" })
            : RecordingConnection.Table(new[] { "WeekStart" }, new object[] { 1 });

        // PeriodType 3 with a start of 17 March is the month case named in the test. Resource 7 is
        // listed twice.
        var capacities = await host.SendAsync<List<WeeklyScheduleCapacity>>(
            new WeeklyScheduleCapacityRequest { PeriodType = 3, StartDate = new DateTime(2026, 3, 17), ResourceIds = new List<int> { 7, 7, 8 } });

        var month = Assert.Single(capacities);
        // The row's AvailableCapacity of 142.5, which is its 150 hours less 7.5, comes back as the
        // row carries it.
        Assert.Equal(142.5m, month.AvailableCapacity);
        var query = host.Connection.Commands.Single(c => c.CommandText.Contains("DATEDIFF"));
        // The start of 17 March is moved back to 1 March before it is bound.
        Assert.Contains(new DateTime(2026, 3, 1), query.Values.Values);
        // Only the int parameters are compared, and in order. The duplicate 7 is bound once, and
        // no other int value, such as the period type 3, is bound.
        Assert.Equal(new object[] { 7, 8 }, query.Values.Values.Where(v => v is int).ToArray());
    }

    [Fact]
    public async Task A_weekly_user_list_whose_extended_filter_holds_only_the_scope_runs_with_that_scope()
    {
        using var host = new ModuleTestHost(new ResourceModule());

        // ExtendedFilter "3" holds nothing but the scope value.
        var users = await host.SendAsync<List<ScheduleWeeklyUserList>>(
            new ScheduleWeeklyUserListRequest { FromDate = new DateTime(2026, 3, 16), ExtendedFilter = "3" });

        // No Answer is set here, and the list comes back empty.
        Assert.Empty(users);
        // The scope from the filter reaches the ScheduleWeeklyList command as its Scope parameter,
        // bound as the int 3 rather than the string.
        Assert.Equal(3, host.Connection.Commands.Single(c => c.CommandText.Contains("ScheduleWeeklyList")).Values["Scope"]);
    }
}
