using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's job requisition settlements (FollowUpVisualization.cs, from .5), run as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobRequisitionSettlementsVisualizationTests
{
    [Fact]
    public async Task Only_partial_settlements_of_a_responsible_are_those_with_some_but_not_all_cost_remaining()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        await host.SendAsync<List<JobRequisitionSettlement>>(new JobRequisitionsSettlementsVisualizationRequest { ResponsibleId = 12, OnlyPartial = true }, "GET");

        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"JobRequisitionForSettlement\"", query.CommandText);
        Assert.Contains("\"RespEmpId\"", query.CommandText);
        Assert.Contains("\"ReqCost\" <> \"ReqCostRemaining\"", query.CommandText);
        Assert.Contains(12, query.Values.Values);
    }
}
