/*
 * Reads the lines of voucher V7 in company 1. A null AmtVatCurr, and an AmtVat column the host
 * does not return at all, must both map to 0.00. The single line query must join the approver
 * table, carry the AllowFinance condition and bind the voucher number.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's lines of a creditor voucher (CreditorInvoiceService.17), as FinanceAdministrationModule registers
/// the service: read through the invoices the user may see, with missing VAT amounts given as 0.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceDetailsTests
{
    [Fact]
    public async Task The_lines_are_read_within_the_users_invoices_and_missing_VAT_amounts_come_back_as_zero()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("\"VendInvDtl\"")
            ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "AmtVatCurr" }, new object[] { 5, 1, "V7", null })
            : null;

        var lines = await host.SendAsync<List<CreditorInvoiceDetail>>(new CreditorVouchersDetailsRequest { CompanyId = 1, VoucherNumber = "V7" }, "GET");

        var line = Assert.Single(lines);
        Assert.Equal(0.00m, line.VATCurrencyAmount);
        Assert.Equal(0.00m, line.VATAmount);
        // Assert.Single also proves that all lines come from one query.
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"VendInvDtl\""));
        Assert.Contains("AllowFinance", select.CommandText);
        Assert.Contains("\"VendInvApprover\"", select.CommandText);
        Assert.Contains("V7", select.Values.Values);
    }
}
