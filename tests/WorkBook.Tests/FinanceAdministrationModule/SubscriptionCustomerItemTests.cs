/*
 * Covers subscription customer item history and item writes through a ModuleTestHost with a
 * recording connection. The history test answers only the log view, so the customer read returns
 * nothing. The add and concentrate tests use CustomerHost, which adds the resources and job
 * modules, a Mailer and resource type 2. They also use CustomerRows, which answers subscription
 * customer 4 of customer 30, subscription 8 and company 1. Each test checks the parameters of the
 * commands it cares about rather than the answer alone.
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

        // Id 4 is the subscription customer whose history is requested.
        var rows = await host.SendAsync<List<SubscriptionCustomerItemHistoryLogVisualization>>(new SubscriptionCustomerHistoryLogVisualizationRequest { Id = 4 }, "GET");

        Assert.Equal(31, Assert.Single(rows).Id);
        // Customer 4 is still read once, even though the stub returns no row for it.
        var customer = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"SubsCust\""));
        Assert.Contains(4, customer.Values.Values);
        var log = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("SubscriptionCustomerItemHistoryLogVisualization"));
        Assert.Contains(4, log.Values.Values);
        // ORDER BY with DESC in the log query puts the newest rows first.
        Assert.Contains("ORDER BY", log.CommandText);
        Assert.Contains("DESC", log.CommandText);
    }

    [Fact]
    public async Task An_added_item_s_history_row_is_keyed_by_the_new_line_not_by_the_subscription_item()
    {
        using var host = CustomerHost();
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"SubsCustItemList\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 77L })
            : c.CommandText.Contains("FROM \"SubsItemList\"") ? RecordingConnection.Table(new[] { "SubsItemId", "SubsId", "ItemId", "Qty" }, new object[] { 12, 8, 3, 2 })
            : CustomerRows(c);

        await host.SendAsync<SubscriptionCustomerItem>(new SubscriptionCustomerItemAddRequest { SubscriptionCustomerId = 4, SubscriptionId = 8, SubscriptionItemId = 12 }, "PUT");

        var history = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"SubsCustItemListHistory\""));
        // The history row's SubsCustItemId is 77, the new line's id, not the SubscriptionItemId 12
        // from the request.
        Assert.Equal(77, history.Values["SubsCustItemId"]);
    }

    [Fact]
    public async Task Concentrating_hands_the_customer_and_the_days_before_expiry_to_the_procedure()
    {
        using var host = CustomerHost();
        // CustomerRows answers directly, with nothing else stubbed.
        host.Connection.Answer = CustomerRows;

        await host.SendAsync<object>(new SubscriptionCustomerItemConcentrateRequest { SubscriptionCustomerId = 4, DaysBeforeExpire = 30 }, "POST");

        // The procedure call must name both parameters in its text and bind 4 and 30 to them.
        var exec = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("usp_WB_SubscriptionCustomerItem_concentrate"));
        Assert.Contains("@SubscriptionCustomerId", exec.CommandText);
        Assert.Contains("@DaysBeforeExpire", exec.CommandText);
        Assert.Equal(4, exec.Values["SubscriptionCustomerId"]);
        Assert.Equal(30, exec.Values["DaysBeforeExpire"]);
    }

    private static ModuleTestHost CustomerHost()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new ResourcseModule(), new JobModule());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        host.Session.ResourceTypeId = 2;
        return host;
    }

    private static System.Data.DataTable CustomerRows(RecordingCommand c) =>
        c.CommandText.Contains("FROM \"SubsCust\"") ? RecordingConnection.Table(new[] { "SubsCustId", "CustId", "SubsId", "CompId" }, new object[] { 4, 30, 8, 1 })
        : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId", "RessNavn", "RessTypeID" }, new object[] { 30, "Customer A", (short)3 })
        : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
        : null;
}
