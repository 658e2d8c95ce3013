using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's fill of an expense entry from a purchase order (ExpenseEntryService.24) as PersonalExpenseModule
/// registers it: the purchase order is read through its own route, and an order that does not exist stops the fill
/// before the entry is touched.</summary>
[Collection(ModuleHostCollection.Name)]
public class ExpenseEntryFillFromPurchaseOrderTests
{
    /// <summary>The purchase order route (the jobs module is not joined here): it knows no order.</summary>
    public class NoPurchaseOrders : Service
    {
        public static int Asked;

        public PurchaseOrder Get(PurchaseOrderRequest request)
        {
            Asked = request.Id;
            return null;
        }
    }

    private sealed class NoPurchaseOrdersPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(NoPurchaseOrders));
    }

    [Fact]
    public async Task A_purchase_order_that_does_not_exist_stops_the_fill()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new NoPurchaseOrdersPlugin());

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<ExpenseEntry>(
            new ExpenseEntryFillEntryPurchaseOrder { ExpenseEntryId = 103, PurchaseOrderId = 9 }));

        Assert.Equal(9, NoPurchaseOrders.Asked);
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.Contains("UPDATE"));
    }
}
