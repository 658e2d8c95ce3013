/*
 * Deletes bookings through CapacityUsedDeleteBookingRequest on a host whose only scripted reads
 * are a version row and one system variable value. A Channels fake records each notification's
 * channel and data. The first test inspects the recorded DELETE and the notification it causes.
 * The second runs the same past-day request on two hosts, one with the setting value 0 and one
 * with 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.Shared.DataAccess;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Deleting a booking (CapacityUsedDeleteBookingRequest) through CapacityUsedService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityUsedDeleteBookingTests
{
    /// <summary>
    /// Acts as factory and sink at once, returning itself for any connector and keeping each
    /// channel together with its payload in Sent.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<(string Channel, object Data)> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add((channel, data));
    }

    private static ModuleTestHost Host(string deletePastBookings, Channels channels)
    {
        var host = new ModuleTestHost(new ResourcseModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 }) :
            c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", deletePastBookings }) : null;
        return host;
    }

    [Fact]
    public async Task The_booking_of_its_reference_resource_and_day_is_deleted()
    {
        var channels = new Channels();
        using var host = Host("0", channels);
        var day = new DateTime(2099, 3, 2, 10, 0, 0);

        Assert.True(await host.SendAsync<bool>(new CapacityUsedDeleteBookingRequest { ReferenceId = 5, ResourceId = 9, TaskId = 3, DayDate = day }, "DELETE"));

        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        Assert.Contains("\"CapUsed\"", delete.CommandText);
        // The delete sends a single parameter, a DataTable of one row. Its items hold reference 5,
        // resource 9 and the day with its 10:00 time dropped.
        var values = Assert.Single(((System.Data.DataTable)Assert.Single(delete.Values.Values)).Rows.Cast<System.Data.DataRow>()).ItemArray;
        Assert.Contains(5, values);
        Assert.Contains(9, values);
        Assert.Contains(day.Date, values);
        // Deleting one booking still notifies on the multiple-updated channel, and does so once.
        Assert.Equal("CapacityUsedMultipleUpdated", Assert.Single(channels.Sent).Channel);
    }

    [Fact]
    public async Task A_booking_before_today_is_deleted_only_while_the_delete_past_bookings_setting_is_on()
    {
        var past = new CapacityUsedDeleteBookingRequest { ReferenceId = 5, ResourceId = 9, TaskId = 3, DayDate = new DateTime(2020, 3, 2) };
        using (var host = Host("0", new Channels()))
        {
            // With the value 0 the past day is refused and no DELETE is issued.
            await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(past, "DELETE"));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        }
        using (var host = Host("1", new Channels()))
        {
            // With the value 1 the same request succeeds with exactly one DELETE. Each host is
            // disposed at the end of its block and has its own Channels.
            Assert.True(await host.SendAsync<bool>(past, "DELETE"));
            Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        }
    }
}
