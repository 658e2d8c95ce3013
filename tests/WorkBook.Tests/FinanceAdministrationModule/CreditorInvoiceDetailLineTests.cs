using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's single creditor voucher line (Any(CreditorVoucherDetailRequest), moved from the left-out
/// CreditorInvoiceService.DetailPatch into the built .33), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceDetailLineTests
{
    [Fact]
    public async Task The_line_is_read_within_the_users_invoices_with_missing_VAT_amounts_as_zero()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("\"VendInvDtl\"")
            ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "AmtVatCurr" }, new object[] { 5, 1, "V7", null })
            : null;

        var line = await host.SendAsync<CreditorInvoiceDetail>(new CreditorVoucherDetailRequest { Id = 5 }, "GET");

        Assert.Equal(5, line.Id);
        Assert.Equal(0.00m, line.VATCurrencyAmount);
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"VendInvDtl\""));
        Assert.Contains("\"VendInvDtl\".\"RecId\"", select.CommandText);
        // The header's RecId may still appear in the joins after FROM. Only the select list must
        // leave it out, so that line.Id above is the line's own id 5.
        Assert.DoesNotContain("\"VendInv\".\"RecId\"", select.CommandText.Substring(0, select.CommandText.IndexOf("FROM")));
        // The query text must carry the AllowFinance condition, and the line id 5 is bound as a
        // value.
        Assert.Contains("AllowFinance", select.CommandText);
        Assert.Contains(5, select.Values.Values);
    }
}
