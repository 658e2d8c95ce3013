/*
 * Sends the voucher replacement request for invoice 9 through a module test host with a sink that
 * discards notifications. The recording connection answers the copy procedure by setting new id
 * 12, grants only the employee company check, and gives different invoice rows depending on the
 * bound values. The test expects three steps: a copy from voucher V7 to V8 under the temporary
 * invoice number, a delete of V7, and an update that gives the copy at id 12 the original invoice
 * number INV-1.
 */
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Put(CreditorInvoiceReplaceVoucherRequest) (CreditorInvoiceService.Voucher), as FinanceAdministrationModule
/// registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceReplaceVoucherTests
{
    [Fact]
    public async Task The_invoice_is_copied_to_the_new_voucher_the_old_one_deleted_and_the_copy_takes_its_invoice_number()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(new NoNotifications());
        host.Connection.Answer = c =>
            c.CommandText.Contains("VendInvCopy") ? SetNewInvoiceId(c)
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { c.CommandText.Contains("\"EmpComp\"") ? 1 : 0 })
            : c.CommandText.Contains("FROM \"VendInv\"") && c.Values.Values.Contains("V8") ? null
            : c.CommandText.Contains("FROM \"VendInv\"") && c.Values.Values.Contains(12) ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "InvNo" }, new object[] { 12, 1, "V8", "TMP-1" })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "InvNo" }, new object[] { 9, 1, "V7", "INV-1" })
            : null;

        await host.SendAsync<CreditorInvoice>(new CreditorInvoiceReplaceVoucherRequest { Id = 9, VoucherNumber = "V8", NewInvoiceNumber = "TMP-1" }, "PUT");

        var copy = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("VendInvCopy"));
        // The copy goes from V7 to V8 with TMP-1 as its invoice number and keeps its purchase
        // order line links.
        Assert.Equal(("V7", "V8", "TMP-1", true), ((string)copy.Values["VoucherNumberSource"], (string)copy.Values["VoucherNumberTarget"], (string)copy.Values["InvoiceNumberTarget"], (bool)copy.Values["CopyPurchaseOrderDetailLinks"]));
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("VendInvDelete"));
        Assert.Equal("V7", delete.Values["VoucherNumber"]);
        var rename = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInv\"") && c.Values.Values.Contains("INV-1"));
        // The rename update carries both INV-1 and id 12, so the copy takes over the old invoice's
        // number in place of TMP-1.
        Assert.Contains(12, rename.Values.Values);
    }

    // The procedure gives the new invoice's id through its RecId output parameter.
    private static System.Data.DataTable SetNewInvoiceId(RecordingCommand command)
    {
        // The name is compared without a leading @, so either parameter naming matches.
        foreach (System.Data.Common.DbParameter p in command.Parameters)
            if (p.ParameterName.TrimStart('@') == "RecId") p.Value = 12;
        return null;
    }
}
