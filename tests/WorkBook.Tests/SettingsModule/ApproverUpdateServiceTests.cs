/*
 * Exercises the approver reassignment endpoints end to end through a module test host whose
 * recording connection answers each SQL command with a scripted table and keeps every command it
 * ran. NewHost builds that host and registers Channels as the notification sink factory, so tests
 * can assert both the SQL sent and the channel names notified. Tests replace the connection's
 * Answer where the default one-row reply, with Id, CompanyId and CompId all 1, would not reach the
 * case being checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's ApproverUpdateService (reassigning the approvers of every pending item of an approval kind), run
/// through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ApproverUpdateServiceTests
{
    [Fact]
    public async Task A_kind_without_its_own_case_runs_the_procedure_for_the_user_and_notifies_the_approval_setup()
    {
        var channels = new Channels();
        using var host = NewHost(channels);

        // The request sets no user, so the UserId of 1 checked below comes from the host's
        // session.
        Assert.True(await host.SendAsync<bool>(new ApprovalSetupReAssignRequest { ApprovalTypeId = (int)ApprovalType.Voucher }, "POST"));

        // Exactly one stored procedure call must be recorded; the CommandType filter leaves out
        // every other recorded command.
        var proc = Assert.Single(host.Connection.Commands, c => c.CommandType == CommandType.StoredProcedure);
        Assert.Equal("ApprovelRoleUpdateAllEntries", proc.CommandText);
        Assert.Equal(1, proc.Values["UserId"]);
        Assert.Equal((int)ApprovalType.Voucher, proc.Values["ApproverType"]);
        Assert.Equal(new[] { "ApprovalSetupFilter" }, channels.Sent);
    }

    [Fact]
    public async Task An_unknown_company_answers_false_and_a_kind_with_no_pending_item_is_not_found_and_not_notified()
    {
        var channels = new Channels();
        using var host = NewHost(channels);
        // Company lookups and JobReq reads return an Id column with no rows, while every other
        // query still gets the one-row default; this separates an unknown company from an approval
        // kind that has nothing pending.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("\"JobReq\"")
            ? RecordingConnection.Table(new[] { "Id" })
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        // CompanyId 9 hits the empty company answer, so the service answers false rather than
        // throwing.
        Assert.False(await host.SendAsync<bool>(new ApprovalSetupReAssignRequest { ApprovalTypeId = ApproverType.TimeEntry, CompanyId = 9 }, "POST"));

        // PurchaseOrder finds no JobReq row, and that case raises NOT_FOUND_404_01 instead of
        // returning false.
        var notFound = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new ApprovalSetupReAssignRequest { ApprovalTypeId = ApproverType.PurchaseOrder }, "POST"));
        Assert.Equal(MessageEnum.NOT_FOUND_404_01, notFound.MessageEnum);
        // Shows that the pending-item check was a JobReq query with 20 among its parameter values.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"JobReq\"") && c.Values.Values.Contains(20));
        // Neither the false answer nor the not-found failure notified any channel.
        Assert.Empty(channels.Sent);
    }

    [Fact]
    public async Task The_approvers_of_a_change_request_that_no_longer_awaits_the_financial_controller_are_left_as_they_are()
    {
        using var host = NewHost(new Channels());
        // Change request 5 is not awaiting the financial controller: the pending-request query finds nothing.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "Id" });

        Assert.True(await host.SendAsync<bool>(new FinancialPartnerChangeRequestApproverUpdateRequest { Id = 5 }, "POST"));

        // A DELETE or UPDATE on ArpAccountChangeRequestApprover carrying id 5 would mean the
        // approvers were rewritten.
        Assert.DoesNotContain(host.Connection.Commands, c => (c.CommandText.StartsWith("DELETE") || c.CommandText.StartsWith("UPDATE"))
            && c.CommandText.Contains("\"ArpAccountChangeRequestApprover\"") && c.Values.Values.Contains(5));
    }

    private static ModuleTestHost NewHost(Channels channels)
    {
        var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // One row with Id, CompanyId and CompId all 1, enough for any lookup that only needs a row
        // to exist.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });
        return host;
    }

    /// <summary>
    /// Serves as both factory and sink by returning itself, so every notification lands in Sent;
    /// only the channel name is kept.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public readonly List<string> Sent = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
