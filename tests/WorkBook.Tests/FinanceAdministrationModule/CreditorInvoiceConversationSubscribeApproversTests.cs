/*
 * Sends the subscribe-approvers request for invoice 5 through a host that loads the conversation
 * module beside the finance module. Host builds the recorded answers. Whether the invoice has a
 * conversation is the only switch between the tests: with one, the approvers are subscribed and
 * the request answers true. Without one, it answers false and the approver table is never read,
 * which shows that the conversation lookup comes first.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's subscription of an invoice's approvers to its conversation (CreditorInvoiceService.33), run as
/// FinanceAdministrationModule and the conversation module register their services: invoice 5 (voucher V-9 of company 1)
/// with approvers 7 and 8.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceConversationSubscribeApproversTests
{
    private static ModuleTestHost Host(bool hasConversation)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new WorkBook.Conversation.Module.ConversationModule());
        // Every EXISTS check is answered true. The Conversations branch answers only when
        // hasConversation is set; otherwise that lookup falls through to null.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"VendInvApprover\"") ? RecordingConnection.Table(new[] { "ResourceID" }, new object[] { 7 }, new object[] { 8 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo" }, new object[] { 5, 1, "V-9" })
            : c.CommandText.Contains("FROM \"Conversations\"") && hasConversation ? RecordingConnection.Table(new[] { "ConversationId", "ReferenceType", "ReferenceId" }, new object[] { 44, 17, 5 })
            : null;
        return host;
    }

    [Fact]
    public async Task Each_approver_is_subscribed_to_the_invoices_conversation()
    {
        using var host = Host(hasConversation: true);

        Assert.True(await host.SendAsync<bool>(new CreditorInvoiceConversationSubscribeApproversRequest { Id = 5 }));

        // The lookup binds 17 and 5, where 5 is the invoice id. The conversation it finds, 44, is
        // the one the conversation module then reads per approver.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("SELECT \"ConversationId\"") && c.Values.Values.Contains(17) && c.Values.Values.Contains(5));
        // The conversation module reads the conversation (44) once per subscribed approver.
        Assert.Equal(2, host.Connection.Commands.Count(c => c.CommandText.Contains("FROM \"Conversations\"") && c.Values.Values.Contains(44)));
    }

    [Fact]
    public async Task An_invoice_without_a_conversation_subscribes_nobody()
    {
        using var host = Host(hasConversation: false);

        Assert.False(await host.SendAsync<bool>(new CreditorInvoiceConversationSubscribeApproversRequest { Id = 5 }));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("FROM \"VendInvApprover\""));
    }
}
