/*
 * Drives a capacity visualization request for one task and resource pair through a host carrying
 * the resources module, with the recording connection answering each query by the table its SQL
 * reads. The answers describe task 3 spanning two days at booking level 2, its resource link 5 to
 * resource 9, a capacity row for each day, and CapUsed rows for the first day only. The assertions
 * check that the days come from the task's span and that each figure is taken per day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>The capacity visualization of task and resource pairs through CapacityUsedService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityVisualizationTests
{
    [Fact]
    public async Task Each_capacity_day_of_the_tasks_span_shows_the_booking_level_capacity_the_own_and_all_bookings_and_what_is_free()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        var day1 = new DateTime(2099, 3, 2);
        var day2 = new DateTime(2099, 3, 3);
        // The answer picks a table by substring, so order matters: the CapUsed branch with SUM(
        // must come before the plain CapUsed branch, which would also match the summed query; any
        // query left unmatched gets null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 }) :
            c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" }) :
            c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "StartDate", "EndDate", "PlanId", "BookingLevel" },
                new object[] { 3, day1, day2, 1, 2 }) :
            c.CommandText.Contains("FROM \"TaskRes\"") ? RecordingConnection.Table(new[] { "TaskResId", "ResId", "TaskId" }, new object[] { 5, 9, 3 }) :
            // All of the resource's bookings that day (8 hours), and this task's own (3 hours).
            c.CommandText.Contains("FROM \"CapUsed\"") && c.CommandText.Contains("SUM(") ? RecordingConnection.Table(new[] { "ResId", "DayDate", "HrsUsed" }, new object[] { 9, day1, 8m }) :
            c.CommandText.Contains("FROM \"CapUsed\"") ? RecordingConnection.Table(new[] { "RecId", "RefId", "ResId", "DayDate", "HrsUsed" }, new object[] { 11, 5, 9, day1, 3m }) :
            c.CommandText.Contains("FROM \"Cap\"") ? RecordingConnection.Table(new[] { "RecId", "ResId", "DayDate", "HrsIdeal", "HrsNorm", "HrsMax" },
                new object[] { 1, 9, day1, 6m, 7.5m, 9.5m }, new object[] { 2, 9, day2, 6m, 7.5m, 9.5m }) : null;

        // IncludeAvailableCapacity is set so AvailableCapacity is filled, and the assertions
        // expect a value on each day.
        var found = await host.SendAsync<List<CapacityVisualization>>(new CapacityVisualizationMultiRequest
        {
            References = new() { new TaskAndResource { TaskId = 3, ResourceId = 9 } },
            IncludeAvailableCapacity = true,
        });

        // Booking level 2 (normal hours) gives 7.5 hours a day; 8 booked in all leave nothing free on the first day.
        Assert.Equal(new[] { day1, day2 }, found.Select(x => x.DayDate));
        // Capacity is the normal-hours column, 7.5, on both days, and ReferenceId is the TaskRes
        // id 5 while the request named task 3.
        Assert.All(found, x => Assert.Equal((5, 9, 7.5m), (x.ReferenceId, x.ResourceId, x.Capacity)));
        // The second day has no CapUsed rows, so both booked figures are 0 for it instead of the
        // day being left out.
        Assert.Equal(new[] { 3m, 0m }, found.Select(x => x.HoursBooked));
        Assert.Equal(new[] { 8m, 0m }, found.Select(x => x.TotalHoursBooked));
        // Free capacity traced: on the first day 7.5 minus 8 booked would be -0.5 but is expected
        // as 0, so overbooking is not shown as negative; the second day keeps the full 7.5.
        Assert.Equal(new decimal?[] { 0m, 7.5m }, found.Select(x => x.AvailableCapacity));
    }
}
