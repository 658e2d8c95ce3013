/*
 * Tests sending a message to a creditor invoice approver. The Ress query serves resource 1 with
 * the initials AB. The test checks that the message row is stored, that approver 4's row gets the
 * comment "AB: please check", and that exactly one notification goes out.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's message to a creditor invoice approver (CreditorInvoiceService.33, moved from the left-out .9), as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceApproverMessageTests
{
    [Fact]
    public async Task The_message_is_stored_and_set_as_the_approvers_comment_under_the_senders_initials()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // AB are the initials of resource 1, which the test expects as the sender.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId", "ResInitials" }, new object[] { 1, "AB" }) : null;

        // The request is sent without a method argument, and its long result is not checked.
        await host.SendAsync<long>(new CreditorInvoiceApproverConversationMessageRequest { CompanyId = 1, VoucherNumber = "V7", ToResourceId = 4, MessageText = "please check" });

        var message = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"VendInvApproverMessage\""));
        Assert.Contains("please check", message.Values.Values);
        var comment = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInvApprover\""));
        // The comment is built as initials, a colon and a space, then the message text.
        Assert.Contains("AB: please check", comment.Values.Values);
        // The approver's resource 4 is among the UPDATE parameters.
        Assert.Contains(4, comment.Values.Values);
        // Exactly one notification, on this channel.
        Assert.Equal(new[] { "VendorInvoiceApproverMessageNotification" }, channels.Sent);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
