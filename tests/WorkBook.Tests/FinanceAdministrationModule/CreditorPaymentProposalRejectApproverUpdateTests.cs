/*
 * Checks that rejecting a payment proposal first resets its approvers and then stamps the
 * rejection comment. Both modules are registered on one host so that the approver update issued
 * during the rejection finds its handler. The test then orders the recorded SQL to prove the
 * sequence and looks for the approval notification channel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Settings.Module;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>
/// 087's payment proposal rejection with both plugins the composition root registers: the rejection resolves
/// CreditorPaymentProposalApproverUpdateRequest[], which 031's CreditorPaymentProposalApprovalService (SettingsModule) handles.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentProposalRejectApproverUpdateTests
{
    [Fact]
    public async Task A_rejection_resets_the_proposal_approvers_and_then_stamps_the_comment()
    {
        // Without SettingsModule, the approver update request would have no handler to resolve.
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new SettingsModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayHdrList\"") ? RecordingConnection.Table(new[] { "ArpPayId", "CompanyId", "Booked" }, new object[] { 5, 1, false })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        Assert.True(await host.SendAsync<bool>(new CreditorPaymentProposalRevertToUnderPreparationStatusRequest { Id = 5, Comment = "late" }, "POST"));

        var sql = host.Connection.Sql.ToList();
        // FindIndex gives -1 when no SQL matches, so reset must be checked as found. A missing
        // stamp also gives -1 and fails the stamp > reset check.
        var reset = sql.FindIndex(s => s.Contains("ApprovalSubstituteUpdate"));
        var stamp = sql.FindIndex(s => s.Contains("RejectedComment") && s.Contains("UPDATE"));
        Assert.True(reset >= 0, "the approver update (031) ran");
        Assert.True(stamp > reset, "the reject stamp follows the approver update");
        // Sent holds channel names, so this proves a notification went out on the approval
        // channel.
        Assert.Contains("CreditorPaymentProposalApproval", channels.Sent);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
