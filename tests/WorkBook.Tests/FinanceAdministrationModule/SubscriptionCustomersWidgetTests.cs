/*
 * Sends the subscription customer widget GET through a host holding the finance administration,
 * resources and job modules. It checks that a subscription customer whose customer can be read
 * comes back as exactly one visualization row. The fake connection answers by the table each query
 * names: one SubsCust row pointing at customer 30, a Cust row and a Ress row for that same id, and
 * a single id 1 for Comp and EmpComp reads.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's subscription customer widget list (SubscriptionCustomerService.7, moved from SubscriptionCustomerService.cs),
/// run as FinanceAdministrationModule (with the resources and job modules for the customer read) registers the services.</summary>
[Collection(ModuleHostCollection.Name)]
public class SubscriptionCustomersWidgetTests
{
    [Fact]
    public async Task Subscription_customers_whose_customer_resolves_are_listed_as_widget_rows()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new ResourcseModule(), new JobModule());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        host.Session.ResourceTypeId = 2;
        // Branches are tried top down, and any command naming none of these tables gets null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SubsCust\"") ? RecordingConnection.Table(new[] { "SubsCustId", "CustId", "SubsId", "CompId", "SubscriptionNumber", "SubscriptionKey", "DeliveryComment" }, new object[] { 5, 30, 8, 1, "S-1", "K-1", "By mail" })
            : c.CommandText.Contains("FROM \"Cust\"") ? RecordingConnection.Table(new[] { "CustId", "CustName" }, new object[] { 30, "Customer A" })
            : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId", "RessNavn", "RessTypeID" }, new object[] { 30, "Customer A", (short)3 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var rows = await host.SendAsync<List<SubscriptionCustomerVisualization>>(new SubscriptionCustomersWidgetRequest(), "GET");

        var row = Assert.Single(rows);
        // One tuple compares all five mapped fields: SubsCustId 5 becomes Id, CustId 30 becomes
        // CustomerId, and DeliveryComment becomes SubscriptionDeliveryComment.
        Assert.Equal((5, 30, "S-1", "K-1", "By mail"), (row.Id, row.CustomerId, row.SubscriptionNumber, row.SubscriptionKey, row.SubscriptionDeliveryComment));
    }
}
