/*
 * Tests for pairing two receivable transactions, 7 and 8, through the equalization request. Each
 * test builds a host with a fake connection whose answer depends on which transaction a query asks
 * for. The host also gets a recording notification factory. One test shows that a settle amount
 * goes to the amount-update procedure and sends one notification. The other shows that
 * transactions on different accounts are refused before any ArpEq procedure runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's pairing of receivable transactions for elimination (DebtorService.5), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorEliminationMatchingTests
{
    // transaction 7 and 8; 8 lies on the account given
    private readonly Channels channels = new();

    /// <summary>
    /// The ArpTrans answer returns transaction 8 whenever 8 is among the query's parameter values,
    /// and transaction 7 on account 5 otherwise. Host(5) therefore puts both transactions on one
    /// account, and Host(6) splits them. Every row reports company 1.
    /// </summary>
    private ModuleTestHost Host(int accountOfTransaction8)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(channels);   // where SendToChannel's notifications go
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpTrans\"") ? RecordingConnection.Table(new[] { "ArpTransId", "ArpAccId", "CompId" },
                c.Values.Values.Contains(8) ? new object[] { 8, accountOfTransaction8, 1 } : new object[] { 7, 5, 1 })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_settle_amount_updates_the_pending_pair_amount_instead_of_pairing()
    {
        using var host = Host(5);

        // With SettleAmount 250 and CreateOrDelete set, the handler answers true and runs
        // ArpEqTmpAmtUpdate with the pair (7, 8) and the amount. It does not run ArpEqTmpModify.
        Assert.True(await host.SendAsync<bool>(new FinanceAccountEliminationsEqualizationRequest { ParentAccountTransactionId = 7, EliminationId = 8, SettleAmount = 250m, CreateOrDelete = true }, "POST"));

        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpEqTmpAmtUpdate");
        Assert.Equal((7, 8, 250m), ((int)procedure.Values["ArpTransactionID1"], (int)procedure.Values["ArpTransactionID2"], (decimal)procedure.Values["Amount"]));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ArpEqTmpModify");
        // Exactly one notification payload reaches the shared channel list.
        Assert.Single(channels.Sent);
    }

    [Fact]
    public async Task Transactions_of_two_accounts_are_not_paired()
    {
        using var host = Host(6);

        // Both transactions report company 1 and only their accounts differ, yet the refusal
        // carries ArpTransactionCompanyDoesNotMatch.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new FinanceAccountEliminationsEqualizationRequest { ParentAccountTransactionId = 7, EliminationId = 8, CreateOrDelete = true }, "POST"));

        Assert.Equal(MessageEnum.ArpTransactionCompanyDoesNotMatch, ex.MessageEnum);
        // No command starting with ArpEq is recorded, so neither the update nor the modify
        // procedure ran.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("ArpEq"));
    }

    /// <summary>
    /// Serves as both factory and sink. The factory returns the same instance for every connector,
    /// so all notifications land in one Sent list that the tests can inspect.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<object> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Only the data payload is recorded; the channel, users, sender and session details are
        /// dropped.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }
}
