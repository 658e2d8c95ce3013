/*
 * Runs CapacityUsedMultiDayRequest, singly and as an array, and
 * CapacityUsedScheduleInternalRequest against a scripted host. The host provides a version row,
 * system value 0, resource 9 in Ress, task 3 in plan 4 and the plan row. Every test expects a
 * refusal and then checks how far the service got: whether the task was read, and that no command
 * other than a SELECT ran.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Multi-day bookings (CapacityUsedMultiDayRequest) and the capacity schedule through CapacityUsedService as
/// ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityUsedMultiDayTests
{
    // The task runs 2 to 4 March 2020; system variables answer 0 (no minimum distribution, no bookings in the past).
    private static ModuleTestHost Host(bool externalTask)
    {
        var host = new ModuleTestHost(new ResourcseModule());
        // Whatever resource id is asked for, Ress answers with resource 9 only, and the
        // externalTask flag becomes the task's IsFromExternal.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 }) :
            c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" }) :
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 9 }) :
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "IsFromExternal", "PlanId", "StartDate", "EndDate" },
                new object[] { 3, externalTask, 4, new DateTime(2020, 3, 2), new DateTime(2020, 3, 4) }) :
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"JobPlan\"") ? RecordingConnection.Table(new[] { "PlanId", "JobId", "BookingLevel", "BookingMethod" }, new object[] { 4, 5, 3, 1 }) : null;
        return host;
    }

    [Fact]
    public async Task A_booking_for_a_resource_that_does_not_exist_is_refused_before_its_task_is_read()
    {
        using var host = Host(false);

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<List<CapacityUsed>>(new CapacityUsedMultiDayRequest { ResourceId = 8, TaskId = 3, HoursUsed = 6 }, "POST"));

        // Resource 8 does not match the only Ress row, so the refusal carries ResourceDoesNotExist
        // and the Task query never runs.
        Assert.Equal(MessageEnum.ResourceDoesNotExist, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Task\""));
    }

    [Fact]
    public async Task A_batch_with_an_external_task_is_refused_before_anything_is_written()
    {
        using var host = Host(true);

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<List<List<CapacityUsed>>>(new[] { new CapacityUsedMultiDayRequest { ResourceId = 9, TaskId = 3, HoursUsed = 6 } }, "POST"));

        Assert.Equal(MessageEnum.CannotModifyExternalTask, refused.MessageEnum);
        // Only SELECTs may have been recorded, which shows the external check comes before any
        // write.
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT"));
    }

    [Fact]
    public async Task A_range_that_ends_before_today_is_refused_while_bookings_in_the_past_are_not_allowed()
    {
        using var host = Host(false);

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<List<CapacityUsed>>(new CapacityUsedMultiDayRequest { ResourceId = 9, TaskId = 3, HoursUsed = 6 }, "POST"));

        // With the whole task span before today, the refusal is CantBookInThePast and nothing is
        // written.
        Assert.Equal(MessageEnum.CantBookInThePast, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT"));
    }

    [Fact]
    public async Task The_internal_schedule_request_is_refused_from_outside_the_process()
    {
        using var host = Host(false);

        // Sent through SendAsync rather than as an in-process request, it throws without even a
        // read being recorded.
        await Assert.ThrowsAnyAsync<Exception>(() =>
            host.SendAsync<bool>(new CapacityUsedScheduleInternalRequest { Ids = new List<int> { 5 }, ThrowOnBookingInPast = false }, "POST"));

        Assert.Empty(host.Connection.Commands);
    }
}
