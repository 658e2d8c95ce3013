/*
 * Checks copying quote lines onto purchase orders, done by supplier, and checks that an unknown
 * line stops the copy before anything is written. OrderAnswers, registered ahead of JobModule,
 * answers the access check, the activity reads and the order writes. It keeps each order patch and
 * detail insert in static lists, which Clear empties at the start of every test. The recording
 * connection says every existence check finds a row and returns quote lines only for the line ids
 * passed as parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's copy of quote lines onto purchase orders (JobPriceService.18's Put with .PurchaseOrderCopy's copy), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPricePurchaseOrderCopyTests
{
    /// <summary>Answers the access check, the job's activities and the order writes (registered ahead of JobModule).</summary>
    public class OrderAnswers : Service
    {
        /// <summary>
        /// Static, so the lists outlive the service instance that handles a request and the tests
        /// can read them afterwards.
        /// </summary>
        public static List<PurchaseOrderUpdateInternalRequest> Patched { get; } = new();
        public static List<PurchaseOrderDetailInsertRequest> DetailsPut { get; } = new();
        /// <summary>
        /// Counts created orders, so the first order gets id 700, the second 701 and so on.
        /// </summary>
        private static int orders;

        public bool Get(JobAccessCheckRequest request) => true;
        public List<Activity> Get(ActivitiesRequest request) => new() { new Activity { Id = 400 } };
        public Activity Get(ActivityRequest request) => new() { Id = request.Id, ActivityText = "Printing" };
        public PurchaseOrder Put(PurchaseOrderCreateRequest request) => new() { Id = 700 + orders++, JobId = request.JobId };
        /// <summary>
        /// The returned order is an amount specification with price factor 1.2, which leads the
        /// copy to duplicate its lines. Its id is parsed from the patch's "Id" entry.
        /// </summary>
        public PurchaseOrder Patch(PurchaseOrderUpdateInternalRequest request)
        {
            Patched.Add(request);
            return new PurchaseOrder { Id = int.Parse(request.Patch["Id"]), AmountSpecification = true, PriceFactor = 1.2m };
        }
        /// <summary>
        /// Detail ids follow the count of inserts, so the first gets 801 and the second 802.
        /// </summary>
        public PurchaseOrderDetail Put(PurchaseOrderDetailInsertRequest request)
        {
            DetailsPut.Add(request);
            return new PurchaseOrderDetail { Id = 800 + DetailsPut.Count, PurchaseId = request.PurchaseId };
        }

        /// <summary>
        /// Empties the lists and resets the order counter, since static state is kept from one test
        /// to the next.
        /// </summary>
        public static void Clear()
        {
            Patched.Clear();
            DetailsPut.Clear();
            orders = 0;
        }
    }

    private sealed class OrderAnswersPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(OrderAnswers));
    }

    [Fact]
    public async Task Copying_by_supplier_makes_one_order_per_supplier_stores_the_suppliers_and_duplicates_lines_of_amount_orders()
    {
        OrderAnswers.Clear();
        using var host = new ModuleTestHost(new OrderAnswersPlugin(), new JobModule());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "E" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"JobPriceActivity\"") ? RecordingConnection.Table(new[] { "RecId", "PriceId", "AId", "ActivityText", "ExtProfit", "ExtCostCurr" },
                new[] { new object[] { 50, 9, 400, "Print run", 1.5m, 100m }, new object[] { 51, 9, null, "Freight", 1.1m, 20m } }.Where(r => c.Values.Values.Contains(r[0])).ToArray())
            : c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 31, 10 })
            : c.CommandText.Contains("FROM \"JobReqDtl\"") ? RecordingConnection.Table(new[] { "RecId", "ReqId", "Subject", "Contents", "Unit", "UnitCost" }, new object[] { 801, 700, "Printing", "Print run", 1m, 100m })
            : null;

        var result = await host.SendAsync<int>(new JobPricePurchaseOrderCopyRequest
        {
            Id = 9, JobId = 31, Method = 2, PriceData = new() { [50] = 7, [51] = null }
        }, "PUT");

        // A result of 0 is expected on success.
        Assert.Equal(0, result);
        Assert.Equal(2, OrderAnswers.Patched.Count);
        Assert.Equal(("7", "400"), (OrderAnswers.Patched[0].Patch["VendorResourceId"], OrderAnswers.Patched[0].Patch["ActivityId"]));
        Assert.False(OrderAnswers.Patched[1].Patch.ContainsKey("VendorResourceId"));
        // Order 700 gets the "Print run" detail with activity 400, and order 701 gets the
        // "Freight" detail with none.
        Assert.Equal(new[] { (700, (int?)400, "Print run"), (701, null, "Freight") },
            OrderAnswers.DetailsPut.Select(d => (d.PurchaseId, d.ActivityId, d.Contents)));
        // The chosen supplier 7 is stored back on the quote line.
        var supplierUpdate = host.Connection.Commands.First(c => c.CommandText.StartsWith("UPDATE \"JobPriceActivity\""));
        Assert.Contains(7, supplierUpdate.Values.Values);
        // Two rows are inserted into JobReqDtl, one per detail, because both orders answered as
        // amount specifications.
        Assert.Equal(2, host.Connection.Commands.Count(c => c.CommandText.StartsWith("INSERT INTO \"JobReqDtl\"")));
    }

    [Fact]
    public async Task A_line_that_is_not_stored_stops_the_copy_before_any_order_is_made()
    {
        OrderAnswers.Clear();
        using var host = new ModuleTestHost(new OrderAnswersPlugin(), new JobModule());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "E" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"JobPriceActivity\"") ? RecordingConnection.Table(new[] { "RecId", "PriceId" }, new object[] { 50, 9 })
            : null;

        await Assert.ThrowsAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() => host.SendAsync<int>(
            new JobPricePurchaseOrderCopyRequest { Id = 9, JobId = 31, Method = 1, PriceData = new() { [50] = null, [52] = null } }, "PUT"));

        // The failure comes before any order is patched and before any UPDATE or INSERT is issued.
        Assert.Empty(OrderAnswers.Patched);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") || c.CommandText.StartsWith("INSERT"));
    }
}
