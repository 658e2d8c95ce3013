/*
 * Tests the CallaNo request that links buy order lines to purchase order lines, with two refusals
 * that happen before any INSERT. In the first, a spot's quote line sits on another job than the
 * purchase order. In the second, the lines name more than one buy order, and this is refused
 * before any CallaNo table is touched.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPurchaseOrder;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CallaNoModule;

/// <summary>052's buy order purchase order line link (CallaNoService.4), run as CallaNoModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class BuyOrderPurchaseOrderDetailLinkTests
{
    [Fact]
    public async Task A_spot_quoted_on_another_job_than_the_purchase_order_is_refused_before_any_line_is_written()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());
        // The purchase order link gives purchase order 5, and the JobReq read gives job 3. Spot
        // s1's quote line link sits on job 8, and this 3 against 8 mismatch is what the refusal
        // rests on.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CallaNoPurchaseOrderLinks\"") ? RecordingConnection.Table(new[] { "PurchaseOrderId" }, new object[] { 5 })
            : c.CommandText.Contains("FROM \"JobReq\"") ? RecordingConnection.Table(new[] { "JobId" }, new object[] { 3 })
            : c.CommandText.Contains("FROM \"CallaNoPriceQuoteLineLinks\"") ? RecordingConnection.Table(new[] { "SpotLinkId", "Id", "ActivityId", "JobId" }, new object[] { "s1", 11, 4, 8 })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<List<PurchaseOrderDetail>>(new CallaNoBuyOrderPurchaseOrderDetailsCreateInternalRequest
        {
            CallaNoPurchaseOrderDetails = new List<CallaNoPurchaseOrderDetail> { new() { SpotLinkId = "s1", CallaNoBuyOrderNumber = "B7", SupplierId = 20, ItemId = "TV" } }
        }, "PUT"));

        Assert.Equal(MessageEnum.CallaNoSpotIdLinkNotFoundInThisJob, ex.MessageEnum);
        // Exactly one purchase order link lookup is made, and it is filtered by the lines' buy
        // order number and supplier id.
        var link = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"CallaNoPurchaseOrderLinks\""));
        Assert.Contains("B7", link.Values.Values);
        Assert.Contains(20, link.Values.Values);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    [Fact]
    public async Task Lines_of_two_buy_orders_are_refused_before_anything_is_read()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());
        // Lines naming B7 and B8 make two distinct buy orders, and that count fills the template's
        // {0} to give "2 buy orders".
        host.Connection.Answer = c => c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "{0} buy orders" }) : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<List<PurchaseOrderDetail>>(new CallaNoBuyOrderPurchaseOrderDetailsCreateInternalRequest
        {
            CallaNoPurchaseOrderDetails = new List<CallaNoPurchaseOrderDetail> { new() { SpotLinkId = "s1", CallaNoBuyOrderNumber = "B7", SupplierId = 20 }, new() { SpotLinkId = "s2", CallaNoBuyOrderNumber = "B8", SupplierId = 20 } }
        }, "PUT"));

        Assert.Equal(MessageEnum.MultipleCallaNoBuyOrdersDetailsWereProvided, ex.MessageEnum);
        Assert.Contains("2 buy orders", ex.Message);
        // No recorded command mentions CallaNo, so the count check runs before any CallaNo table
        // is read.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("CallaNo"));
    }
}
