using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Delete(CreditorVoucherDetailDeleteRequest) (moved from the left-out CreditorInvoiceService.4 into the
/// built .33): the line's access check, then the built batch delete, as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceDetailDeleteTests
{
    [Fact]
    public async Task A_line_the_user_may_see_is_deleted_through_the_stored_procedure()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("\"VendInvDtl\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo" }, new object[] { 5, 1, "V7" })
            : null;

        await host.SendAsync<int>(new CreditorVoucherDetailDeleteRequest { Id = 5 }, "DELETE");

        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("VendInvDtlDelete"));
        Assert.Contains(5, delete.Values.Values);
        // The delete also sends a notification on the CreditorInvoiceDetails channel.
        Assert.Contains("CreditorInvoiceDetails", channels.Sent);
    }

    [Fact]
    public async Task A_line_outside_the_users_invoices_is_refused_before_the_delete()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // Any exception counts here, as no refusal type is fixed; what is checked is that no
        // delete command was recorded.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<int>(new CreditorVoucherDetailDeleteRequest { Id = 5 }, "DELETE"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("VendInvDtlDelete"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        /// <summary>
        /// Returning itself means every sink the service creates records into the same Sent list
        /// that the test reads.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
