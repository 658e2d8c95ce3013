/*
 * Tests the sales tax jurisdiction delete against a recording connection. Its only answered
 * command, when Host is told so, is a SELECT TOP 1 1 existence check on VendInvdtlsalestax. With
 * that row present, the delete must fail with SalesTaxCodeUsed and issue no DELETE. Without it,
 * jurisdiction 12 is deleted by its id.
 */
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's sales tax jurisdictions (SalesTaxService.3), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesTaxJurisdictionTests
{
    private static ModuleTestHost Host(bool usedOnVendorInvoiceLine)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            usedOnVendorInvoiceLine && c.CommandText.StartsWith("SELECT TOP 1 1") && c.CommandText.Contains("\"VendInvdtlsalestax\"")
                ? RecordingConnection.Table(new[] { "Exists" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task An_unused_jurisdiction_is_deleted_by_its_id()
    {
        using var host = Host(usedOnVendorInvoiceLine: false);

        Assert.True(await host.SendAsync<bool>(new SalesTaxCodeJurisdictionDeleteRequest { Id = 12 }, "DELETE"));

        // Exactly one DELETE is recorded, and it carries id 12.
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        Assert.Contains(12, delete.Values.Values);
    }

    [Fact]
    public async Task A_jurisdiction_a_vendor_invoice_line_uses_is_not_deleted()
    {
        using var host = Host(usedOnVendorInvoiceLine: true);

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new SalesTaxCodeJurisdictionDeleteRequest { Id = 12 }, "DELETE"));

        Assert.Equal(MessageEnum.SalesTaxCodeUsed, ex.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }
}
