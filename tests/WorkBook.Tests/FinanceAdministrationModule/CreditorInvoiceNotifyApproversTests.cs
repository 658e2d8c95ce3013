/*
 * Sends the approver notification for invoice 9 through a module test host. The recording
 * connection serves the invoice's pending primary approvers and a message text. With approvers
 * present, one follow-up item command is expected and nothing touches ApplicationStructure. With
 * no approver, the request must throw the no-approver message before any follow-up command is
 * sent.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's approver notification of a creditor invoice (CreditorInvoiceService.33, moved from the left-out main file),
/// as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceNotifyApproversTests
{
    /// <summary>
    /// Each row passed in is one pending approver's ResourceID, and passing no rows gives an
    /// invoice without approvers.
    /// </summary>
    private static ModuleTestHost Host(params object[][] approvers)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VendInvApproverPrimaryList\"") ? RecordingConnection.Table(new[] { "ResourceID" }, approvers)
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Txt" }, new object[] { "No approver" })
            : null;
        return host;
    }

    [Fact]
    public async Task Pending_approvers_outside_the_approval_conversation_get_their_follow_up_items_rebuilt()
    {
        // Two pending approvers, resources 4 and 6.
        using var host = Host(new object[] { 4 }, new object[] { 6 });

        await host.SendAsync<object>(new CreditorInvoiceNotifyApproversRequest { Id = 9 });

        var followUp = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("NotificationFollowupItems"));
        // The single follow-up command carries the value 74 among its parameters.
        Assert.Contains(74, followUp.Values.Values);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("ApplicationStructure"));
    }

    [Fact]
    public async Task An_invoice_without_a_pending_approver_is_refused_before_any_follow_up()
    {
        using var host = Host();

        // SendEmail is set, and the request is refused anyway.
        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<object>(new CreditorInvoiceNotifyApproversRequest { Id = 9, SendEmail = true }));

        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.TheInvoiceHasNoApprover, error.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("NotificationFollowupItems"));
    }
}
