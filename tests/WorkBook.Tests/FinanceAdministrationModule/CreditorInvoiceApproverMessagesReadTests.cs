/*
 * Tests reading the messages between user 12 and approver resource 4 on voucher V7.
 * HostWithMessages serves two messages: 3 from the user to resource 4, then 8 from resource 4 to
 * whichever resource the test chooses. When that last message goes to the user, the read marks
 * messages up to id 8 as seen and sends one notification. When it goes to resource 4, nothing is
 * marked and nothing is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's reading of the messages between the user and a creditor invoice approver (CreditorInvoiceService.33,
/// moved from the left-out .9, answering 008's GET), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceApproverMessagesReadTests
{
    /// <summary>
    /// The second message's recipient comes from the caller: 12 (the session user) or 4.
    /// </summary>
    private static (ModuleTestHost Host, Channels Channels) HostWithMessages(int lastToResourceId)
    {
        var channels = new Channels();
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Session.UserId = 12;
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"VendInvApproverMessage\"")
            ? RecordingConnection.Table(new[] { "RecordId", "CompId", "VouchNo", "FromResourceId", "ToResourceId", "MessageDate" },
                new object[] { 3, 1, "V7", 12, 4, new DateTime(2026, 1, 1) },
                new object[] { 8, 1, "V7", 4, lastToResourceId, new DateTime(2026, 1, 2) })
            : null;
        // The channels fake is returned alongside the host so that tests can inspect the
        // notifications sent.
        return (host, channels);
    }

    [Fact]
    public async Task A_last_message_to_the_user_marks_the_messages_up_to_it_as_seen()
    {
        var (host, channels) = HostWithMessages(12);
        // The discard variable still disposes the host at the end of the test.
        using var _ = host;

        var messages = await host.SendAsync<List<CreditorInvoiceApproverMessage>>(new CreditorInvoiceApproverConversationMessagesRequest { CompanyId = 1, VoucherNumber = "V7", ToResourceId = 4 }, "GET");

        // Both messages come back in the order served.
        Assert.Equal(new[] { 3, 8 }, messages.Select(x => x.Id));
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"VendInvApproverMessage\""));
        // The session user 12 is among the read query's parameters.
        Assert.Contains(12, read.Values.Values);
        var seen = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("SET Seen = 1"));
        // The only parameter is the last message's id, 8. Convert.ToInt64 accepts it whether it
        // was bound as int or as long.
        Assert.Equal(8L, Convert.ToInt64(Assert.Single(seen.Values.Values)));
        Assert.Equal(new[] { "VendorInvoiceApproverMessageNotification" }, channels.Sent);
    }

    [Fact]
    public async Task A_last_message_from_the_user_leaves_the_messages_unseen()
    {
        // Recipient 4 means the last message went from the user to the approver, so nothing is
        // marked as seen.
        var (host, channels) = HostWithMessages(4);
        using var _ = host;

        await host.SendAsync<List<CreditorInvoiceApproverMessage>>(new CreditorInvoiceApproverConversationMessagesRequest { CompanyId = 1, VoucherNumber = "V7", ToResourceId = 4 }, "GET");

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("SET Seen = 1"));
        Assert.Empty(channels.Sent);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
