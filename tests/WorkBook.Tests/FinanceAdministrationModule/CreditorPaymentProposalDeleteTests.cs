/*
 * Checks the DELETE of a creditor payment proposal. When the proposal header is found, the test
 * expects the ArpCrPayDelete procedure, one UPDATE of Conversations that sets a ModuleId, and one
 * notification. When nothing is found, the request still answers true but writes and deletes
 * nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's payment proposal delete (moved from CreditorService.5 into CreditorService.19), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentProposalDeleteTests
{
    [Fact]
    public async Task A_proposal_is_deleted_by_ArpCrPayDelete_after_its_approvers_and_its_conversations_are_moved_to_finance()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        // Proposal 9 belongs to company 1, which the company reads also answer, so the delete
        // proceeds.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayHdrList\"") ? RecordingConnection.Table(new[] { "ArpPayId", "CompId" }, new object[] { 9, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        Assert.True(await host.SendAsync<bool>(new FinancialPartnerPayableHeaderDeleteRequest { FinancialPartnerPayId = 9 }, "DELETE"));

        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpCrPayDelete");
        Assert.Equal((1, 9), ((int)procedure.Values["EmpId"], (int)procedure.Values["ArpPayId"]));
        var conversations = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"Conversations\""));
        Assert.Contains("\"ModuleId\"", conversations.CommandText);
        // The value 25 must appear among the integer parameters of the Conversations update; the
        // test does not check which parameter holds it.
        Assert.Contains(25, conversations.Values.Values.OfType<int>());
        Assert.Single(channels.Sent);
    }

    [Fact]
    public async Task An_unknown_proposal_deletes_nothing()
    {
        // No Answer is set, so every read comes back empty and proposal 9 is not found.
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        Assert.True(await host.SendAsync<bool>(new FinancialPartnerPayableHeaderDeleteRequest { FinancialPartnerPayId = 9 }, "DELETE"));

        // The check covers the procedure and any UPDATE or DELETE, so an unknown proposal touches
        // neither conversations nor rows.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ArpCrPayDelete" || c.CommandText.StartsWith("UPDATE") || c.CommandText.StartsWith("DELETE"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Records only channel names; one entry per notification is all the delete test counts.
        /// </summary>
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
