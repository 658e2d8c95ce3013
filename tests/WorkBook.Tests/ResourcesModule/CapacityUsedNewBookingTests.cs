/*
 * Checks two early refusals of CapacityUsedNewBookingRequest: a missing resource and, with past
 * bookings disallowed, a day before today. The host scripts only a version row and a single system
 * variable value. Both tests assert that no command touching TaskRes was recorded, so each check
 * comes before the task resource is read.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>New bookings (CapacityUsedNewBookingRequest) through CapacityUsedService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityUsedNewBookingTests
{
    private static ModuleTestHost Host(string allowBookingsInPast)
    {
        var host = new ModuleTestHost(new ResourcseModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 }) :
            c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", allowBookingsInPast }) : null;
        return host;
    }

    [Fact]
    public async Task A_booking_without_a_resource_is_refused_before_its_task_resource_is_read()
    {
        // The day lies in the future and the value is 1, so only the missing ResourceId can cause
        // the refusal.
        using var host = Host("1");

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CapacityUsed>(new CapacityUsedNewBookingRequest { TaskId = 3, DayDate = new DateTime(2099, 3, 2), HoursUsed = 2 }, "PUT"));

        Assert.Equal(MessageEnum.Err_ResourceMustBeSelected_Input, refused.MessageEnum);

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"TaskRes\""));
    }

    [Fact]
    public async Task A_booking_before_today_is_refused_while_additional_bookings_in_the_past_are_not_allowed()
    {
        var past = new CapacityUsedNewBookingRequest { ResourceId = 9, TaskId = 3, DayDate = new DateTime(2020, 3, 2), HoursUsed = 2 };
        using var host = Host("0");

        // Resource 9 is set this time, so the refusal comes from the past day under the value 0.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CapacityUsed>(past, "PUT"));

        Assert.Equal(MessageEnum.Err_BookingInPastNotAllowed, refused.MessageEnum);

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"TaskRes\""));
    }
}
