/*
 * Sends a purchase order revision for buy order B7 through the CallaNo module's test host. The buy
 * order is known on a price link but has no active purchase order, so the request must be refused
 * with the not-in-WorkBook message. The recorded commands must then hold no INSERT or UPDATE.
 */
using System;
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

/// <summary>052's buy order purchase order create / revision (CallaNoService.3), run as CallaNoModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class BuyOrderPurchaseOrderCreateTests
{
    [Fact]
    public async Task A_revision_of_a_buy_order_without_an_active_purchase_order_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());
        // The EXISTS query on CallaNoJobPriceLinks answers one row, so the buy order is found on a
        // price quote. The message lookup answers a template, and every other query answers
        // nothing, so no further row is found.
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Buy order {0} is not in WorkBook" })
            : c.CommandText.Contains("EXISTS") && c.CommandText.Contains("CallaNoJobPriceLinks") ? RecordingConnection.Table(new[] { "Found" }, new object[] { 1 })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<PurchaseOrder>(new CallaNoBuyOrderPurchaseOrderCreateRevisionInternalRequest
        {
            CallaNoPurchaseOrder = new CallaNoPurchaseOrder
            {
                CallaNoBuyOrderNumber = "B7",
                SupplierId = 20,
                ProjectNumber = 3,
                Currency = "USD",
                OrderDate = new DateTime(2026, 12, 1),
                CallaNoPurchaseOrderDetails = new List<CallaNoPurchaseOrderDetail> { new() { SpotLinkId = "s1", CallaNoBuyOrderNumber = "B7", SupplierId = 20 } }
            }
        }, "PUT"));

        Assert.Equal(MessageEnum.CallaNoPurchaseOrderNotExistingInWorkBook, ex.MessageEnum);
        // The buy order number fills the {0} of the message template answered above.
        Assert.Contains("B7", ex.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("UPDATE"));
    }
}
