/*
 * Sends a GET for creditor 5's voucher visualization limited to statuses 30 and 40. It checks that
 * a single read of CreditorInvoiceVoucherList filters the status with an IN list, and that the
 * served row comes back as the only invoice.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Get(CreditorInvoiceVoucherVisualizationRequest) (CreditorInvoiceService.Voucher), as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceVoucherVisualizationTests
{
    [Fact]
    public async Task A_creditors_invoices_are_read_from_the_voucher_list_in_the_asked_statuses()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Only reads naming CreditorInvoiceVoucherList are answered, with one invoice V7 for
        // creditor 5 in status 30.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"CreditorInvoiceVoucherList\"") ? RecordingConnection.Table(new[] { "Id", "VendorId", "VoucherNumber", "VoucherStatusId" }, new object[] { 9, 5, "V7", 30 })
            : null;

        var invoices = await host.SendAsync<List<CreditorInvoiceVisualization>>(new CreditorInvoiceVoucherVisualizationRequest { Id = 5, Statuses = new List<int> { 30, 40 } }, "GET");

        Assert.Equal("V7", Assert.Single(invoices).VoucherNumber);
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"CreditorInvoiceVoucherList\""));
        Assert.Contains("\"VoucherStatusId\" IN", read.CommandText);
        // Both the creditor id 5 and the second status, 40, must be among the bound parameter
        // values rather than written into the SQL text.
        Assert.Contains(5, read.Values.Values);
        Assert.Contains(40, read.Values.Values);
    }
}
