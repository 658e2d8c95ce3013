/*
 * Posts subscription items through a host with only the finance administration module. A named
 * item is inserted and gets a BudgetType row holding its id, and an item with a blank name fails
 * before any INSERT. Each test reads the recorded commands after the send.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's subscription item add (SubscriptionService.2, moved from .18), run as FinanceAdministrationModule
/// registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SubscriptionItemAddTests
{
    [Fact]
    public async Task A_new_item_is_stored_with_a_budget_type_of_its_own()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The SubsItem branch must come before the general INSERT branch. The item then gets 12
        // while other inserts get 40, so finding 12 among the BudgetType values shows that row
        // carries the item's id and not its own.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"SubsItem\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 12L })
            : c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 40L })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var item = await host.SendAsync<SubscriptionItem>(new SubscriptionItem { Name = "Support", Number = 3 }, "POST");

        Assert.Equal(12, item.Id);
        var budgetType = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"BudgetType\""));
        Assert.Contains(12, budgetType.Values.Values);
    }

    [Fact]
    public async Task An_item_without_a_name_is_refused_before_anything_is_stored()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }) : null;

        // A name made of one space counts as missing.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<SubscriptionItem>(new SubscriptionItem { Name = " " }, "POST"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT"));
    }
}
