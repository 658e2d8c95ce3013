/*
 * Checks deletion of profit forecast method 7. The script returns the given titles for any
 * forecast select and a message text for GetMsgTxt. It returns company 1 for the employee-company
 * read and reports one affected row for every write. If a forecast still uses the method, the
 * service throws GrossProfitForecastMethodDeleteNotAllowed and issues no delete. If none does, it
 * issues three deletes, each bound to 7.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's profit forecast methods (ProfitForecastService.4), run as FinanceAdministrationModule registers the
/// service: a method that forecasts use is not deleted; an unused one goes with its finance accounts and roles.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastMethodDeleteTests
{
    // titles: the forecasts that use method 7.
    private static ModuleTestHost Host(params object[][] titles)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "Title" }, titles)
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Method in use" })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        // Each write reports one affected row, so the deletes count as having removed something.
        host.Connection.RowsAffected = 1;
        return host;
    }

    [Fact]
    public async Task A_method_that_forecasts_use_is_refused_and_nothing_is_deleted()
    {
        // One title means one forecast still uses the method.
        using var host = Host(new object[] { "Forecast 2026" });

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new ProfitForecastMethodDeleteRequest { Id = 7 }, "DELETE"));

        Assert.Equal((int)MessageEnum.GrossProfitForecastMethodDeleteNotAllowed, refused.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }

    [Fact]
    public async Task An_unused_method_is_deleted_with_its_finance_accounts_and_roles()
    {
        using var host = Host();

        Assert.True(await host.SendAsync<bool>(new ProfitForecastMethodDeleteRequest { Id = 7 }, "DELETE"));

        var deletes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("DELETE")).ToList();
        // Exactly three deletes are expected, and each one must carry the method id 7 among its
        // parameters.
        Assert.Equal(3, deletes.Count);
        Assert.All(deletes, d => Assert.Contains(7, d.Values.Values));
    }
}
