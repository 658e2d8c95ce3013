using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's follow-up visualizations (FollowUpVisualization, .8/.9), run as FollowUpModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class FollowUpVisualizationTests
{
    [Fact]
    public async Task Exceeded_ticket_coupons_are_those_over_their_hours_or_sales_in_the_users_finance_companies()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        await host.SendAsync<List<JobListTicketCouponVisualization>>(new JobListTicketCouponsVisualizationRequest { OnlyShowExceeded = true }, "GET");

        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"ProgressHours\"", query.CommandText);
        Assert.Contains("\"ProgressSale\"", query.CommandText);
        Assert.Contains("\"AllowFinance\"", query.CommandText);
        Assert.Contains(1, query.Values.Values);
    }

    [Fact]
    public async Task An_unknown_project_manager_is_refused_instead_of_giving_an_empty_list()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<List<JobListTicketCouponVisualization>>(new JobListTicketCouponsVisualizationRequest { ProjectManagerResourceId = 7 }, "GET"));
    }
}
