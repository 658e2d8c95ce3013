/*
 * Tests the purchase order total for a creditor invoice. When the request names no currency,
 * GetPurchaseOrderPriceInclVat is asked in the purchase order's own currency, and its result is
 * returned as the amount including VAT. An unknown purchase order is refused before that query
 * runs.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's purchase order total for a creditor invoice (CreditorInvoiceService.16, moved from the left-out .15), as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class VendorInvoicePurchaseOrderTotalAmountTests
{
    [Fact]
    public async Task The_total_is_asked_in_the_purchase_orders_currency_when_the_request_names_none()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The JobReq row gives purchase order 7 currency 3, the ArpAccount row puts creditor 9 in
        // company 1, and the price query returns 125.5.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobReq\"") ? RecordingConnection.Table(new[] { "ReqId", "CurrId" }, new object[] { 7, 3 })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId" }, new object[] { 9, 1 })
            : c.CommandText.Contains("GetPurchaseOrderPriceInclVat") ? RecordingConnection.Table(new[] { "Total" }, new object[] { 125.5m })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var total = await host.SendAsync<CreditorInvoicePurchaseOrderTotalAmountVisualization>(
            new VendorInvoicePurchaseOrderTotalAmountVisualizationRequest { PurchaseOrderId = 7, CreditorId = 9 }, "GET");

        Assert.Equal(125.5m, total.TotalAmountIncludingVAT);
        var sum = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("GetPurchaseOrderPriceInclVat"));
        // Currency 3 comes from the JobReq row because the request names none; creditor 9 is
        // passed on as sent.
        Assert.Equal(3, sum.Values["CurrencyId"]);
        Assert.Equal(9, sum.Values["CreditorId"]);
    }

    [Fact]
    public async Task An_unknown_purchase_order_is_refused_before_the_total_is_read()
    {
        // No answer function is set here, so the JobReq row that the first test supplies is not
        // there.
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // ThrowsAnyAsync also accepts exceptions derived from WorkBookMessageException.
        await Assert.ThrowsAnyAsync<WorkBookMessageException>(() => host.SendAsync<CreditorInvoicePurchaseOrderTotalAmountVisualization>(
            new VendorInvoicePurchaseOrderTotalAmountVisualizationRequest { PurchaseOrderId = 7, CreditorId = 9 }, "GET"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("GetPurchaseOrderPriceInclVat"));
    }
}
