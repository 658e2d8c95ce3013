using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's subscription customer item history (SubscriptionCustomerService.3 / .7), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SubscriptionCustomerItemTests
{
    [Fact]
    public async Task The_item_history_lists_the_rows_of_the_customer_the_route_names_newest_first()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("SubscriptionCustomerItemHistoryLogVisualization")
                ? RecordingConnection.Table(new[] { "Id", "ItemId", "UpdateType", "SubscriptionCustomerId" }, new object[] { 31, 2, 3, 4 })
                : null;   // no subscription customer row: its access check does not run (SubscriptionCustomerService.7's Get)

        var rows = await host.SendAsync<List<SubscriptionCustomerItemHistoryLogVisualization>>(new SubscriptionCustomerHistoryLogVisualizationRequest { Id = 4 }, "GET");

        Assert.Equal(31, Assert.Single(rows).Id);
        var customer = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"SubsCust\""));
        Assert.Contains(4, customer.Values.Values);
        var log = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("SubscriptionCustomerItemHistoryLogVisualization"));
        Assert.Contains(4, log.Values.Values);
        Assert.Contains("ORDER BY", log.CommandText);
        Assert.Contains("DESC", log.CommandText);
    }
}
