/*
 * Runs CapacityUsedUpdateHoursInternalRequest with OnlyStripHours for task resource 5. It goes
 * first through SendAsync, which must fail without writing, then in process with the host's
 * session. The scripted reads give task resource 5 10 hours, 3 registered hours and two bookings
 * of 6 and 3 hours. The test then checks which booking is cut, the history row and the outstanding
 * hours left on the task resource.
 */
using System;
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

/// <summary>The booking hours update of a task resource (CapacityUsedUpdateHoursInternalRequest) through CapacityUsedService
/// as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityUsedUpdateHoursTests
{
    [Fact]
    public async Task Stripping_hours_trims_the_bookings_above_the_open_hours_keeps_the_trimmed_hours_as_history_and_only_in_process()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        // The system value is 1 here. CapUsedHistory reads are answered with null, while CapUsed
        // reads list a far-future 6-hour booking and a 3-hour one in 2020.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 }) :
            c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" }) :
            c.CommandText.Contains("FROM \"CapUsedHistory\"") ? null :
            // 10 planned hours, 3 registered, 9 booked: 2 hours too many.
            c.CommandText.Contains("FROM \"CapUsed\"") ? RecordingConnection.Table(new[] { "RecId", "DayDate", "RefId", "HrsUsed", "ResId" },
                new object[] { 1, new DateTime(2099, 1, 2), 5, 6m, 9 },
                new object[] { 2, new DateTime(2020, 1, 1), 5, 3m, 9 }) :
            c.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "EmpId", "TaskId", "RegHrs" }, new object[] { 9, 3, 3m }) :
            c.CommandText.Contains("\"TaskRes\"") && c.CommandText.StartsWith("SELECT") ? RecordingConnection.Table(new[] { "TaskResId", "Hrs", "DropCapacityCalc", "TaskId", "ResId" },
                new object[] { 5, 10m, false, 3, 9 }) :
            c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "Id", "IsFromExternal" }, new object[] { 3, false }) : null;
        var update = new CapacityUsedUpdateHoursInternalRequest { TaskResourceIds = new() { 5 }, OnlyStripHours = true, SkipGSR = true };

        // Without the in-process attribute the call throws, so the request is accepted only in
        // process.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<object>(update, "POST"));
        // Only writes are checked after the refused call; reads may have happened.
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.StartsWith("UPDATE") || sql.StartsWith("INSERT"));

        var request = new BasicRequest(update, RequestAttributes.InProcess) { Verb = "POST" };
        request.Items[Keywords.Session] = host.Session;
        await host.ServiceController.ExecuteAsync(update, request);

        // Past days are trimmed first: the booking of 2020 loses the 2 hours, which go to a new history row.
        var booking = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"CapUsed\""));
        // The 2020 booking goes from 3 to 3 - 2 = 1 hours. Ordering puts the decimal before the
        // int, so the pair reads as new hours then RecId 2 whatever order the parameters were
        // recorded in.
        Assert.Equal(new object[] { 1m, 2 }, booking.Values.Values.OrderBy(v => v is int ? 1 : 0).ToArray());
        var history = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"CapUsedHistory\""));
        Assert.Contains(2m, history.Values.Values);
        // The task resource keeps no outstanding hours: 10 - 3 registered - 7 booked.
        var taskRes = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"TaskRes\""));
        Assert.Contains(0m, taskRes.Values.Values);
    }
}
