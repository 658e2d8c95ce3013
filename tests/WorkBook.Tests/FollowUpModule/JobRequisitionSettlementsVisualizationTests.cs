/*
 * Checks the SQL built by two visualization lists, with no answer set. The first is the
 * settlements of one responsible, filtered to partial ones. The second is the approvers of open
 * purchase orders, sent as a batch of requests. Each test expects a single query, so a batch must
 * not run one query per request.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's job requisition settlements and open purchase order approvers (FollowUpVisualization.cs, from .5), run as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobRequisitionSettlementsVisualizationTests
{
    [Fact]
    public async Task Only_partial_settlements_of_a_responsible_are_those_with_some_but_not_all_cost_remaining()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        // OnlyPartial adds the ReqCost <> ReqCostRemaining condition, and 12 goes into the
        // RespEmpId filter.
        await host.SendAsync<List<JobRequisitionSettlement>>(new JobRequisitionsSettlementsVisualizationRequest { ResponsibleId = 12, OnlyPartial = true }, "GET");

        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"JobRequisitionForSettlement\"", query.CommandText);
        Assert.Contains("\"RespEmpId\"", query.CommandText);
        Assert.Contains("\"ReqCost\" <> \"ReqCostRemaining\"", query.CommandText);
        Assert.Contains(12, query.Values.Values);
    }

    [Fact]
    public async Task A_batch_of_open_purchase_orders_without_a_deleted_flag_reads_their_approvers_not_deleted()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        // The array is sent as one batch of two requests.
        await host.SendAsync<List<PurchaseOrderApprover>>(new[]
        {
            new OpenPurchaseOrderApproversVisualizationRequest { Id = 41 },
            new OpenPurchaseOrderApproversVisualizationRequest { Id = 42 },
        }, "GET");

        // Both order ids, 41 and 42, go into the one query on ReqId.
        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"JobReqApprover\".\"ReqId\"", query.CommandText);
        Assert.Contains("\"IsDeleted\" = @", query.CommandText);
        Assert.Contains(41, query.Values.Values);
        Assert.Contains(42, query.Values.Values);
        // The requests set no deleted flag, so the IsDeleted parameter is false.
        Assert.Contains(false, query.Values.Values);
    }
}
