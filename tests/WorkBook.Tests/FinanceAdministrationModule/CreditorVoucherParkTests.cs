/*
 * Sends park and unpark requests for a creditor voucher through a ModuleTestHost running
 * FinanceAdministrationModule, then checks the recorded hold command and the notification that was
 * sent. Host registers the Channels recorder as the notification sink factory and sets the session
 * user to 12. It also scripts the connection so that both the "EmpComp" read and the invoice read
 * find a row. The refusal test builds a bare host instead, so invoice 6 is not found and no hold
 * command may be recorded.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's park / unpark of a creditor voucher (CreditorInvoiceService.33, moved from the left-out .26),
/// as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorVoucherParkTests
{
    /// <summary>
    /// xUnit makes a new class instance for each test, so this recorder starts empty every time and
    /// Assert.Single on Sent sees only that test's notification.
    /// </summary>
    private readonly Channels _channels = new();

    private ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(_channels);
        host.Session.UserId = 12;
        // A command naming "EmpComp" gets one row, a read FROM "VendInv" gets invoice 5 of company
        // 3 with voucher V7, and anything else gets null. Parking Id 5 therefore finds its invoice
        // and reaches the hold procedure.
        host.Connection.Answer = c => c.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo" }, new object[] { 5, 3, "V7" }) : null;
        return host;
    }

    [Fact]
    public async Task Park_puts_the_invoice_on_hold_with_its_comment()
    {
        using var host = Host();

        Assert.True(await host.SendAsync<bool>(new CreditorVoucherParkRequest { Id = 5, Comment = "wait" }));

        var hold = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("VendInvUpdateApprovalOnHold"));
        // Only the bound values are checked, not the parameter names: park binds true and the
        // comment text, and unpark binds false.
        Assert.Contains(true, hold.Values.Values);
        Assert.Contains("wait", hold.Values.Values);
        Assert.Equal(WorkBook.Shared.Constants.NotificationType.Remove, Assert.IsType<CreditorInvoiceNotification>(Assert.Single(_channels.Sent)).Type);
    }

    [Fact]
    public async Task Unpark_releases_the_hold()
    {
        using var host = Host();

        Assert.True(await host.SendAsync<bool>(new CreditorVoucherUnparkRequest { Id = 5 }));

        var hold = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("VendInvUpdateApprovalOnHold"));
        Assert.Contains(false, hold.Values.Values);
        Assert.Equal(WorkBook.Shared.Constants.NotificationType.Update, Assert.IsType<CreditorInvoiceNotification>(Assert.Single(_channels.Sent)).Type);
    }

    [Fact]
    public async Task An_unknown_invoice_is_refused_before_the_hold()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new CreditorVoucherParkRequest { Id = 6 }));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("VendInvUpdateApprovalOnHold"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public readonly List<object> Sent = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }
}
