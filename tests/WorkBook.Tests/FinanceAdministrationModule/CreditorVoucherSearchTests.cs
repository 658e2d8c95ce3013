/*
 * Sends a voucher search for company 3 and voucher text "V1" through the module host, whose
 * connection answers only reads FROM "VendInv", with one row. The test checks that the invoice is
 * mapped from RecId and VouchNo, and that the one recorded search text contains "AllowFinance" and
 * binds company id 3 as a parameter value.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's voucher search (CreditorInvoiceService.17, moved from the left-out .2, through 086's
/// CreditorInvoiceSearchLogic), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorVoucherSearchTests
{
    [Fact]
    public async Task The_search_runs_in_the_company_within_the_invoices_the_user_may_see()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"VendInv\"")
            ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo" }, new object[] { 9, 3, "V100" })
            : null;

        // The fake returns the row whatever the filter, so "V100" comes back for the search text
        // "V1"; the "GET" argument picks the verb the host dispatches on.
        var found = await host.SendAsync<IReadOnlyCollection<CreditorInvoice>>(new CreditorVoucherSearchRequest { CompanyId = 3, VoucherNumber = "V1" }, "GET");

        var invoice = Assert.Single(found);
        Assert.Equal(9, invoice.Id);
        Assert.Equal("V100", invoice.VoucherNumber);
        var search = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"VendInv\""));
        Assert.Contains("AllowFinance", search.CommandText);
        Assert.Contains(3, search.Values.Values);
    }
}
