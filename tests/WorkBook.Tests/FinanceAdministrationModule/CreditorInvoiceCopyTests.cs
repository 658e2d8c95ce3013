/*
 * Checks the invoice copy request. The service reads invoice 9 to get its source voucher V7 and
 * company, and checks that the target voucher number is free in that company. Only after that
 * check does it call the VendInvCopy procedure. HostWithInvoice builds the recorded answers, and
 * targetVoucherTaken decides whether the target-voucher lookup finds a row.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Put(VendorInvoiceCopyRequest) (CreditorInvoiceService.28), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceCopyTests
{
    private static ModuleTestHost HostWithInvoice(bool targetVoucherTaken)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Branch order matters. The V8 lookup must be tested before the general VendInv branch, or
        // the target-voucher check would receive invoice 9's row and see V8 as taken. EXISTS
        // checks are true only for queries that touch EmpComp.
        host.Connection.Answer = c =>
            c.CommandText.Contains("VendInvCopy") ? SetNewInvoiceId(c)
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "x" }, new object[] { "Voucher ¤T1¤ is in use" })
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { c.CommandText.Contains("\"EmpComp\"") ? 1 : 0 })
            : c.CommandText.Contains("FROM \"VendInv\"") && c.Values.Values.Contains("V8") ? (targetVoucherTaken ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : null)
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo" }, new object[] { 9, 1, "V7" })
            : null;
        return host;
    }

    // The procedure gives the new invoice's id through its RecId output parameter.
    private static System.Data.DataTable SetNewInvoiceId(RecordingCommand command)
    {
        // TrimStart('@') lets the name match with or without an @ prefix, and the new invoice gets
        // id 12.
        foreach (System.Data.Common.DbParameter p in command.Parameters)
            if (p.ParameterName.TrimStart('@') == "RecId") p.Value = 12;
        // Null gives the procedure no result rows, so the new id reaches the service only through
        // the parameter.
        return null;
    }

    [Fact]
    public async Task The_invoice_is_copied_to_the_new_voucher_number_in_its_company_through_the_procedure()
    {
        using var host = HostWithInvoice(false);

        await host.SendAsync<CreditorInvoice>(new VendorInvoiceCopyRequest { Id = 9, VoucherNumber = "V8", InvoiceNumber = "INV-2", ReverseAmount = true }, "PUT");

        var copy = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("VendInvCopy"));
        // V7 comes from the stored invoice, while V8 and INV-2 come from the request.
        // SetPostingDate is expected false because the request leaves it unset.
        Assert.Equal(("V7", "V8", "INV-2", true, false), ((string)copy.Values["VoucherNumberSource"], (string)copy.Values["VoucherNumberTarget"], (string)copy.Values["InvoiceNumberTarget"], (bool)copy.Values["ReverseAmount"], (bool)copy.Values["SetPostingDate"]));
    }

    [Fact]
    public async Task A_voucher_number_already_used_in_the_company_is_refused_before_the_copy()
    {
        using var host = HostWithInvoice(true);

        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<CreditorInvoice>(new VendorInvoiceCopyRequest { Id = 9, VoucherNumber = "V8", InvoiceNumber = "INV-2" }, "PUT"));

        Assert.Equal((int)MessageEnum.MsgCreditVoucherNumberExistInCompany, refused.MessageId);
        // The GetMsgTxt text has its ¤T1¤ placeholder filled with the target voucher, which gives
        // this message.
        Assert.Contains("Voucher V8 is in use", refused.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("VendInvCopy"));
    }
}
