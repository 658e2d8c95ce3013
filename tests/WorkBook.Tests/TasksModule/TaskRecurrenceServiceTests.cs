/*
 * Checks how a recurrence's suggested bookings become capacity used. Recurrence 5 on task 9,
 * without overbooking, has bookings 11 and 12. The conflict read gives one suggestion per booking:
 * booking 11 with Conflict 0 and booking 12 with Conflict 2. Only the Conflict 0 row becomes an
 * insert into CapUsed, yet both bookings are updated to done.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>Task recurrences through TaskRecurrenceService as TaskModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskRecurrenceServiceTests
{
    [Fact]
    public async Task Capacity_used_is_made_from_the_suggested_bookings_within_capacity_and_the_bookings_are_marked_done()
    {
        using var host = new ModuleTestHost(new TaskModule());
        var day = new DateTime(2030, 3, 4, 9, 0, 0);
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("FROM \"TaskRecurrence\"") ? RecordingConnection.Table(new[] { "Id", "TaskId", "AllowOverbooking" }, new object[] { 5, 9, false })
            : c.CommandText.Contains("FROM \"TaskRecurrenceBooking\"") ? RecordingConnection.Table(new[] { "Id", "TaskRecurrenceId" }, new object[] { 11, 5 }, new object[] { 12, 5 })
            : c.CommandText.Contains("FROM \"TaskRecurrenceBookingConflict\"") ? RecordingConnection.Table(
                new[] { "Id", "RefType", "RefId", "ResId", "BookingStart", "HrsUsed", "RecurrenceBookingId", "Conflict" },
                new object[] { 1, 1, 30, 7, day, 2m, 11, 0 },
                new object[] { 2, 1, 31, 8, day, 2m, 12, 2 })
            : null;

        // Id selects recurrence 5, whose row the answer function returns for every TaskRecurrence
        // read.
        Assert.True(await host.SendAsync<bool>(new TaskRecurrenceCreateCapacityUsedRequest { Id = 5 }));

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("\"CapUsed\"", insert.CommandText);
        // RecurrenceId is bound to the booking id 11, not to the recurrence id 5. RefId 30 and
        // ResId 7 come from the same suggestion row.
        Assert.Equal(new object[] { 30, 7, 11 }, new[] { insert.Values["RefId"], insert.Values["ResId"], insert.Values["RecurrenceId"] });
        var updates = host.Connection.Commands.Where(c => c.CommandText.StartsWith("UPDATE")).Select(c => c.CommandText).ToList();
        // Booking 12 is marked done too, even though its conflicting suggestion produced no
        // insert.
        Assert.Equal(2, updates.Count);
        Assert.All(updates, sql => Assert.Contains("\"BookingDone\"", sql));
    }
}
