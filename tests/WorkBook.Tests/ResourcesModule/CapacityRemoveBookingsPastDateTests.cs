/*
 * Sends RemoveBookingsPastDateInternalRequest twice. Through SendAsync it must throw before any
 * command is recorded; in process through the ServiceController, with the host's session attached,
 * it runs. The scripted CapUsed and TaskRes reads then let the test follow each removed booking's
 * hours back onto its task resource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Removing an employee's bookings after a date (RemoveBookingsPastDateInternalRequest) through CapacityUsedService
/// as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityRemoveBookingsPastDateTests
{
    [Fact]
    public async Task Bookings_from_the_next_day_on_are_deleted_and_their_hours_go_back_to_the_task_resources_not_booked_hours()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        // Task resource 5 has bookings of 2 and 3 hours and 1 hour not booked; task resource 6 has
        // a 0-hour booking and 4 hours not booked.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"CapUsed\"") ? RecordingConnection.Table(new[] { "RecId", "RefId", "HrsUsed" },
                new object[] { 1, 5, 2m }, new object[] { 2, 5, 3m }, new object[] { 3, 6, 0m }) :
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"TaskRes\"") ? RecordingConnection.Table(new[] { "TaskResId", "HrsNotBooked" },
                new object[] { 5, 1m }, new object[] { 6, 4m }) : null;
        var remove = new RemoveBookingsPastDateInternalRequest { EmployeeId = 9, Date = new DateTime(2026, 3, 2, 14, 30, 0) };

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<object>(remove, "POST"));
        Assert.Empty(host.Connection.Commands);

        var request = new BasicRequest(remove, RequestAttributes.InProcess) { Verb = "POST" };
        // The host's session is placed under Keywords.Session in the request items so the
        // in-process call runs with it.
        request.Items[Keywords.Session] = host.Session;
        var modified = (List<int>)await host.ServiceController.ExecuteAsync(remove, request);

        // Only the task resource that lost hours counts as modified; both get their removed hours back.
        Assert.Equal(new[] { 5 }, modified);
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE \"CapUsed\""));
        Assert.Contains(9, delete.Values.Values);
        // A 14:30 time on the 2nd deletes from midnight of the 3rd, so only employee 9's bookings
        // after the given day go.
        Assert.Contains(new DateTime(2026, 3, 3), delete.Values.Values);
        var updates = host.Connection.Commands.Where(c => c.CommandText.StartsWith("UPDATE \"TaskRes\"")).ToList();
        Assert.Equal(2, updates.Count);
        // Task resource 5 ends with 1 + 2 + 3 = 6 hours not booked and task resource 6 with 4 + 0
        // = 4, and the updates are recorded in that order.
        Assert.Contains(6m, updates[0].Values.Values);
        Assert.Contains(4m, updates[1].Values.Values);
    }
}
