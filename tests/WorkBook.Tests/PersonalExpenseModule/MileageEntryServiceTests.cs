/*
 * Checks three mileage entry service paths through the registered personal expense module: the
 * return-trip distance read, a rate patch that clears its activity, and an entry patch that
 * removes its job. Each test answers the connection's commands by table name and then inspects the
 * recorded commands and their bound values. Channels swallows notifications, so the entry patch
 * can send them.
 */
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's mileage entry service, run as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MileageEntryServiceTests
{
    [Fact]
    public async Task A_return_trip_distance_is_read_in_either_direction_doubled_and_converted_to_miles()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // The stored pair runs from location 8 to location 5, while the request asks for 5 to 8.
        // The row can therefore only match through the reversed half of the condition.
        host.Connection.Answer = cmd => RecordingConnection.Table(new[] { "RecId", "LocA", "LocB", "Distance" },
            new object[] { 3, 8, 5, 10f });

        var distance = await host.SendAsync<MileageDirveLocationReference>(
            new MileageDistanceRequest { StartLocationId = 5, EndLocationId = 8, DistanceInMiles = true }, "GET");

        // 10 km one way: 20 km there and back, 12.43 miles.
        Assert.Equal(12.43f, distance.Distance);
        // Exactly one command is issued, so both directions are searched in one select.
        var select = Assert.Single(host.Connection.Commands);
        // (LocA = start AND LocB = end) OR (LocB = start AND LocA = end)
        Assert.Matches("\"LocA\".*\"LocB\".*OR.*\"LocB\".*\"LocA\"", select.CommandText);
        // Start and end are bound twice, as 5, 8, 5, 8, once for each direction of the match.
        Assert.Equal(new object[] { 5, 8, 5, 8 }, new System.Collections.Generic.List<object>(select.Values.Values).ToArray());
    }

    [Fact]
    public async Task A_rate_patch_that_clears_the_activity_is_written_without_an_activity_lookup()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Session.Roles = new System.Collections.Generic.List<string> { "2" };
        // Rate 5 has activity 40 and belongs to company 1. The Comp and EmpComp reads both answer
        // company 1, and no other table gets an answer.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"MileageRate\"") ? RecordingConnection.Table(new[] { "MileageRateId", "CompId", "Active", "ActivityId" }, new object[] { 5, 1, true, 40 })
            : cmd.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 1 })
            : cmd.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 1 })
            : null;

        await host.SendAsync<MileageRate>(new MileageRatePatchRequest
        {
            Patch = new System.Collections.Generic.Dictionary<string, string> { ["Id"] = "5", ["ActivityId"] = null }
        }, "PATCH");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"MileageRate\""));
        // The null patch value reaches the UPDATE as either null or DBNull, so both are accepted.
        Assert.True(update.Values["ActivityId"] is null or System.DBNull);
    }

    [Fact]
    public async Task A_patch_that_removes_the_job_clears_the_task_and_the_company_taken_from_it()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());   // where SendToChannel's notifications go
        // Entry 5 has job 12, task 30 and company 3. The wbversion and SysVariabler reads also get
        // rows, so the patch's version and system variable reads find data.
        host.Connection.Answer = cmd => cmd.CommandText.StartsWith("SELECT") && cmd.CommandText.Contains("FROM \"JobMileage\"")
            ? RecordingConnection.Table(new[] { "JobMileageId", "EmployeeId", "JobID", "TaskId", "CompID", "ApprovalStatus", "EmployeePaymentSettlementType" }, new object[] { 5, 1, 12, 30, 3, 10, 1 })
            : cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;

        await host.SendAsync<MileageDTO>(new MileagePatchRequest
        {
            Patch = new System.Collections.Generic.Dictionary<string, string> { ["Id"] = "5", ["JobId"] = null }
        }, "PATCH");

        // A single UPDATE of JobMileage is expected: the cleared job, TaskId and CompID are
        // written together, not in separate writes.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"JobMileage\""));
        Assert.True(update.Values["TaskId"] is null or System.DBNull);
        Assert.True(update.Values["CompID"] is null or System.DBNull);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Notifications are discarded, so sending them cannot fail the patch.
        /// </summary>
        public void IngestNotification(string channel, System.Collections.Generic.List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
