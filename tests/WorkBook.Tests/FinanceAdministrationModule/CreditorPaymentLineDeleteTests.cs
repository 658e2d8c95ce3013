/*
 * Sends a DELETE for a payment proposal line through the module and checks that
 * ArpCrPayDeletePaymentLine is called once with the user, line, account and payment ids, and that
 * one notification is sent. The proposal header 7, account 30 and company rows are answered so the
 * reads before the delete find their data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's payment proposal line delete (CreditorService.19), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentLineDeleteTests
{
    [Fact]
    public async Task A_line_is_deleted_by_ArpCrPayDeletePaymentLine_for_the_requested_account_and_payment()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayHdr\"") ? RecordingConnection.Table(new[] { "ArpPayId", "CompId" }, new object[] { 7, 1 })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId" }, new object[] { 30, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // The request's Id of 7 is the payment line id. The account and payment ids travel in
        // their own fields.
        Assert.True(await host.SendAsync<bool>(new FinancialPartnerPayableLineDeleteRequest { Id = 7, FinancialPartnerAccountId = 30, FinancialPartnerPaymentId = 90 }, "DELETE"));

        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpCrPayDeletePaymentLine");
        // ByUserId 1 is not part of the request. The other three values are passed through as
        // given.
        Assert.Equal((1, 7, 30, 90), ((int)procedure.Values["ByUserId"], (int)procedure.Values["FinancialPartnerPaymentLineId"], (int)procedure.Values["FinancialPartnerAccountId"], (int)procedure.Values["FinancialPartnerPaymentId"]));
        // Channels records each notification, and exactly one must arrive.
        Assert.Single(channels.Sent);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
