/*
 * Sends two purchase order cost reads through a host that loads the job module and answers SQL by
 * matching text in each command. The first test serves an order header and one detail line. It
 * checks that, without an amount specification, the line's whole unit cost comes back as remaining
 * and no invoice table is queried. The second sends the internal-only budget overview request from
 * outside and checks that it fails before any command reaches the connection.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's line cost tracking reads of a purchase order (LineCostTrackingVisualizationService), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class LineCostTrackingVisualizationServiceTests
{
    /// <summary>
    /// Registers the access answer service from the purchase order tests, so job access checks in
    /// this host return true.
    /// </summary>
    private sealed class JobAccessPlugin : ServiceStack.IPlugin
    {
        public void Register(ServiceStack.IAppHost appHost) => appHost.RegisterService(typeof(PurchaseOrderServiceTests.PurchaseOrderJobAccessAnswer));
    }

    [Fact]
    public async Task Without_an_amount_specification_the_whole_line_cost_remains_and_no_vendor_invoice_is_read()
    {
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        // JobReqDtl is matched before JobReq because every detail query also contains JobReq; in
        // the other order, detail reads would get the header columns.
        host.Connection.Answer = c =>
            c.CommandText.Contains("JobReqDtl") ? RecordingConnection.Table(new[] { "RecId", "ReqId", "UnitCostTotal", "Subject" }, new object[] { 5, 31, 120.5m, "Print" })
            : c.CommandText.Contains("JobReq") ? RecordingConnection.Table(new[] { "ReqId", "JobId", "ReqStat", "AmountSpecification" }, new object[] { 31, 12, 10, false })
            : null;

        var remaining = await host.SendAsync<List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>>(new PurchaseOrderDetailVendorInvoiceRemainingRequest { Id = 31 }, "GET");

        // Detail 5 keeps its full unit cost of 120.5 as remaining, since no invoice amount is read
        // to set against it.
        Assert.Equal((5, 120.5m), (remaining.Single().Id, remaining.Single().RemainingCost));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("CreditorInvoice") || c.CommandText.Contains("PurchaseOrderDetailCreditorInvoiceDetail"));
    }

    [Fact]
    public async Task The_budget_overview_of_purchase_orders_is_refused_to_a_request_from_outside()
    {
        using var host = new ModuleTestHost(new JobModule());

        var refused = await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<List<PurchaseOrderLineBudgetOverviewVisualization>>(
            new[] { new PurchaseOrderLineBudgetOverviewVisualizationInternalRequest { Id = 31 } }, "GET"));

        Assert.Contains("only be called internally", refused.Message);

        // An empty command log shows the internal-only check runs before any database work.
        Assert.Empty(host.Connection.Commands);
    }
}
