using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(CreditorVoucherSetStatusRequest) (.3, through .13's status batch), as FinanceAdministrationModule
/// registers the service: an invoice with a line linked to a purchase order that is not approved yet is not sent for
/// approval; the purchase order check refuses it before the status procedure. Post(CreditorVoucherApprove) (moved from .2 into
/// .3) runs the approve batch: an invoice with a line of an inactive department is not approved and not sent to the
/// status procedure.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorVoucherStatusTests
{
    [Fact]
    public async Task An_invoice_linked_to_an_unapproved_purchase_order_keeps_its_status()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("COUNT") ? RecordingConnection.Table(new[] { "Count" }, new object[] { 1L })
            : c.CommandText.Contains("\"JobReq\"") ? RecordingConnection.Table(new[] { "RecId" }, new object[] { 9 })
            : null;

        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<CreditorVoucherApprovalResponse>(new CreditorVoucherSetStatusRequest { Id = 9, Status = 40 }, "POST"));

        Assert.Equal((int)MessageEnum._65587, refused.MessageId);
        var check = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"JobReq\""));
        Assert.Contains((int)PurchaseOrderStatus.Approved, check.Values.Values);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("VendInvChangeStatus"));
    }

    [Fact]
    public async Task An_invoice_with_a_line_of_an_inactive_department_is_not_approved()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VouchStat" }, new object[] { 9, 3, "V100", 10 })
            : c.CommandText.Contains("FROM \"VendInvDtl\"") ? RecordingConnection.Table(new[] { "DepId" }, new object[] { 4 })
            : c.CommandText.Contains("FROM \"RessSelAfd\"") ? RecordingConnection.Table(new[] { "AfdID" }, new object[] { 4 })
            : null;

        var result = await host.SendAsync<CreditorInvoiceApprovalResult>(new CreditorVoucherApprove { CompanyId = 3, VoucherNumber = "V100" }, "POST");

        Assert.False(result.Approved);
        Assert.Equal(9, result.Id);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("VendInvChangeStatus"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
