using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(CreditorVoucherSetStatusRequest) (.3, through .13's status batch), as FinanceAdministrationModule
/// registers the service: an invoice with a line linked to a purchase order that is not approved yet is not sent for
/// approval; the purchase order check refuses it before the status procedure.</summary>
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
}
