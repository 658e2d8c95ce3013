/*
 * Host loads the finance module and the core module, so the core module can answer the hold reason
 * lookup. The wbEnum read returns enum 40 with a chosen value, and SELECTs on ArpTrans return
 * RefId 77. Holding ledger row 12 with reason 3 must look up its vendor invoice and then update
 * both VendInv 77 and ArpTrans 12 with the comment. Reason value 8 must be refused with the "Only
 * allowed to be used by system" message before any UPDATE.
 */
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's payment hold of ledger rows (AccountReceivablePayableService), run as FinanceAdministrationModule registers the service,
/// with the core module answering the hold reason lookup.</summary>
[Collection(ModuleHostCollection.Name)]
public class PaymentOnHoldTests
{
    private static ModuleTestHost Host(int reasonValue)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new CoreModule());
        // The StartsWith("SELECT") condition keeps the later UPDATE "ArpTrans" from getting a row.
        // Only the invoice lookup sees RefId 77.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId", "EnumHdrId", "EnumVal" }, new object[] { 40, 14, reasonValue })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"ArpTrans\"") ? RecordingConnection.Table(new[] { "RefId" }, new object[] { 77 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_held_ledger_row_holds_its_vendor_invoice_too_with_reason_comment_and_user()
    {
        using var host = Host(reasonValue: 3);

        // The first arguments set the hold flag, reason 3 and the comment. Only the ledger row id
        // 12 is named, so the invoice id must come from the lookup.
        var done = await host.SendAsync<bool>(new UpdatePaymentOnHoldStatusRequest
        {
            PaymentOnHoldValuesToUpdate = new PaymentOnHoldVisualization(true, 3, "awaiting goods", accountReceivableTransactionId: 12),
        });

        Assert.True(done);
        var invoiceLookup = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"ArpTrans\""));
        Assert.Contains(1, invoiceLookup.Values.Values);   // RefType VendorInvoice
        var invoice = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInv\""));
        // The text and the values are joined, so id 77 may be inlined in the SQL or sent as a
        // parameter.
        Assert.Contains("77", invoice.CommandText + string.Join(",", invoice.Values.Values));
        Assert.Contains("awaiting goods", invoice.Values.Values);
        Assert.Contains(3, invoice.Values.Values);
        // Exactly one ArpTrans update is expected, holding row 12 with the same comment.
        var rows = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ArpTrans\""));
        Assert.Contains("12", rows.CommandText + string.Join(",", rows.Values.Values));
        Assert.Contains("awaiting goods", rows.Values.Values);
    }

    [Fact]
    public async Task The_pay_when_paid_reason_is_refused_from_a_user_before_anything_is_written()
    {
        // The enum row answers 8, which the test's name calls the pay-when-paid reason.
        using var host = Host(reasonValue: 8);

        var ex = await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<bool>(new UpdatePaymentOnHoldStatusRequest
        {
            PaymentOnHoldValuesToUpdate = new PaymentOnHoldVisualization(true, 8, "jobs", creditorInvoiceId: 77),
        }));

        Assert.Contains("Only allowed to be used by system", ex.Message);
        // Neither table may be updated, so the reason check runs before any write.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
