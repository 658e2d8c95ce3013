/*
 * Runs time entry revoke and approval through the service host with a recording connection and a
 * notification sink that keeps the channels it is sent. HostWithEntryOf answers every TimeReg read
 * with entry 5 of a given employee, so one test revokes that user's own entry and another someone
 * else's. The approval test answers no entry at all, and each test checks which procedure ran or
 * which message refused the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService.24 as PersonalExpenseModule registers it: a revoke with neither employee nor scope runs
/// TimeRegApprovalRevoke for the user with the fallback scope (1, the record); another employee's entry needs access rights
/// before anything runs; an approval of one entry goes through 026's approval logic (the array form), which refuses an
/// entry that no longer exists.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryApproveRevokeTests
{
    /// <summary>
    /// Column names of the canned time entry row built in HostWithEntryOf.
    /// </summary>
    private static readonly string[] TimeRegColumns = { "RecId", "EmpId", "JobId", "SeqNo", "RegDate" };

    private static ModuleTestHost HostWithEntryOf(int employeeId)
    {
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Registers a sink factory that hands back itself, so notifications the service sends are
        // recorded in the sink.
        host.Container.Register<INotificationSinkFactory>(new RecordingSink());
        // Every TimeReg read gets entry 5 owned by employeeId, with job 40 and sequence 12; other
        // reads get no rows.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"TimeReg\"")
            ? RecordingConnection.Table(TimeRegColumns, new object[] { 5, employeeId, 40, 12, new DateTime(2026, 3, 2) })
            : null;
        return host;
    }

    [Fact]
    public async Task A_revoke_without_employee_or_scope_runs_the_revoke_for_the_user_with_the_fallback_scope()
    {
        // The entry belongs to employee 1, the same id the revoke is asserted to run for.
        using var host = HostWithEntryOf(1);

        var done = await host.SendAsync<bool>(new RevokeTimeEntryRequest { RegistrationDate = new DateTime(2026, 3, 2) }, "POST");

        Assert.True(done);
        var revoke = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("TimeRegApprovalRevoke"));
        // With no employee or scope on the request, the procedure gets resource 1 and the fallback
        // scope 1.
        Assert.Equal(1, revoke.Values["ResourceId"]);
        Assert.Equal(1, revoke.Values["Scope"]);
        Assert.Equal(new DateTime(2026, 3, 2), revoke.Values["RegistrationDate"]);
    }

    [Fact]
    public async Task A_revoke_of_another_employees_entry_without_rights_is_refused_before_the_revoke()
    {
        using var host = HostWithEntryOf(3);

        // Revoking entry 5, which belongs to employee 3, is refused with the administrator-rights
        // message.
        var refused = await Assert.ThrowsAnyAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() =>
            host.SendAsync<bool>(new RevokeTimeEntryRequest { Id = 5, Scope = 3 }, "POST"));

        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.TimeEntry_AdministratorRightsNeeded_92807811_ID, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("TimeRegApprovalRevoke"));
    }

    [Fact]
    public async Task An_approval_of_an_entry_that_no_longer_exists_is_refused_by_the_approval_logic()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Container.Register<INotificationSinkFactory>(new RecordingSink());
        // No TimeReg answer: the approval logic reads entry 9, finds no row and refuses with
        // ConcurrencyExceptionOnRead.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;

        var refused = await Assert.ThrowsAnyAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() =>
            host.SendAsync<bool>(new ApproveTimeEntryDayDataRequest { Id = 9, ResourceId = 1, RegistrationDate = new DateTime(2026, 3, 2) }, "POST"));

        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.ConcurrencyExceptionOnRead, refused.MessageEnum);
        // All commands are SELECTs, so the refusal comes before any write.
        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }

    /// <summary>Keeps the channels the service notifies.</summary>
    private sealed class RecordingSink : INotificationSinkFactory, INotificationSink
    {
        public List<string> Channels { get; } = new();
        /// <summary>
        /// Whatever connector is passed, the factory returns this same instance, so all
        /// notifications land in one Channels list.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Only the channel name is kept; users, payload and sender details are dropped.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) =>
            Channels.Add(channel);
    }
}
