/*
 * Sends a book request for payment proposal 7 whose header has approval status 40. It checks that
 * the proposal is booked by a single ArpCrPayBookIt call without any UPDATE or INSERT, that the
 * answer carries id 7 with no journal number and no cheque, and that one notification is sent.
 * Channels records each notification's channel for that count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor payment book line (CreditorService.15), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentBookLineTests
{
    [Fact]
    public async Task A_payment_approved_for_execution_is_booked_without_a_new_approval()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        // The header row carries ApprovalStatus 40, and Comp and EmpComp queries are answered with
        // a row for company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayHdr\"") ? RecordingConnection.Table(new[] { "ArpPayId", "CompId", "ApprovalStatus" }, new object[] { 7, 1, 40 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var answer = await host.SendAsync<FinancialPartnerPaymentApproveVisualization>(
            new FinancialPartnerPayableVisualizationBookLineRequest { Id = 7, CompanyId = 1 }, "POST");

        // The booking procedure receives the proposal id, the company id and a pMode of -1.
        var book = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("ArpCrPayBookIt"));
        Assert.Equal(7, book.Values["pArpPayId"]);
        Assert.Equal(1, book.Values["pCompanyId"]);
        Assert.Equal(-1, book.Values["pMode"]);
        // No UPDATE or INSERT may appear, so no new approval is written before booking.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("UPDATE") || c.CommandText.Contains("INSERT"));
        Assert.Equal(7, answer.Id);
        Assert.Null(answer.JournalNumber);
        Assert.False(answer.ChequeCreated);
        // Exactly one notification is sent for the booking.
        Assert.Single(channels.Sent);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
