/*
 * Checks that CapacityUsedCloneBookingRequest refuses a target day in the past when the system
 * setting disallows it. The host scripts a version row, one SysVariabler value, a 10-hour task
 * resource 5 of task 3 for resource 9, its 2-hour booking 11 and the task's month-long span. It
 * also registers a Channels fake as the notification sink factory so any sends can be recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Cloning a booking to another day and person (CapacityUsedCloneBookingRequest) through CapacityUsedService as
/// ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityUsedCloneBookingTests
{
    /// <summary>
    /// Serves as both factory and sink: CreateNotificationSink ignores the connector and returns
    /// this instance, so every notification ends up in Sent as its channel name.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }

    private static ModuleTestHost Host(string systemVariables, Channels channels)
    {
        var host = new ModuleTestHost(new ResourcseModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // The SysVariabler row carries the given string as its Vaerdi whatever variable is asked
        // for; every other command gets null from the lambda.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 }) :
            c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", systemVariables }) :
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"TaskRes\"") ? RecordingConnection.Table(new[] { "TaskResId", "TaskId", "ResId", "Hrs" }, new object[] { 5, 3, 9, 10m }) :
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"CapUsed\"") ? RecordingConnection.Table(new[] { "RecId", "RefId", "ResId", "DayDate", "HrsUsed" }, new object[] { 11, 5, 9, new DateTime(2099, 3, 2, 8, 0, 0), 2m }) :
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "PlanId", "StartDate", "EndDate" }, new object[] { 3, 1, new DateTime(2099, 3, 1), new DateTime(2099, 3, 31) }) : null;
        return host;
    }

    [Fact]
    public async Task A_clone_onto_a_day_before_today_is_refused_while_past_bookings_are_not_allowed()
    {
        using var host = Host("0", new Channels());

        // The stored booking and the task lie far in the future, so only the 2020 target day can
        // cause the refusal.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<CapacityUsed>(new CapacityUsedCloneBookingRequest
        {
            ReferenceId = 5, OldId = 11, NewResourceId = 9, NewDayDate = new DateTime(2020, 3, 2), HoursUsed = 2m,
        }));
        // A refused clone must not have written anything, though reads are allowed.
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.StartsWith("INSERT") || sql.StartsWith("UPDATE"));
    }
}
