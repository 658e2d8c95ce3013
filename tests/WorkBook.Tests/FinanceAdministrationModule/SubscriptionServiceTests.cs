/*
 * Checks that a subscription PUT for company 1 with no title is inserted under a title built from
 * the current subscription count, and that the id of the inserted row is returned.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's subscriptions (SubscriptionService.cs), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SubscriptionServiceTests
{
    [Fact]
    public async Task A_new_subscription_without_a_title_is_named_after_the_count_of_subscriptions()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The COUNT branch comes first because the count query also names Subs. Its 3 gives the
        // expected title ending in #3, the INSERT gets id 9, and the plain Subs branch answers the
        // read of row 9.
        host.Connection.Answer = c =>
            c.CommandText.Contains("COUNT") && c.CommandText.Contains("FROM \"Subs\"") ? RecordingConnection.Table(new[] { "Count" }, new object[] { 3L })
            : c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 9L })
            : c.CommandText.Contains("FROM \"Subs\"") ? RecordingConnection.Table(new[] { "SubsId", "CompId", "Title" }, new object[] { 9, 1, "<New Subscription #3>" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var subscription = await host.SendAsync<Subscription>(new SubscriptionPutRequest { CompanyId = 1 }, "PUT");

        Assert.Equal(9, subscription.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        // The single INSERT must carry both the generated title and company 1.
        Assert.Contains("<New Subscription #3>", insert.Values.Values);
        Assert.Contains(1, insert.Values.Values);
    }
}
