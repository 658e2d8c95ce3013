/*
 * Checks that a compatible-forecast read keeps only forecasts whose company list equals the
 * requested set. The script returns three forecasts with method 9 and currency 1, over the
 * companies "1,2", "1,2,5" and "2". Of these, only forecast 3 matches the request {2, 1}, because
 * order is ignored while a superset or a subset does not count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's compatible profit forecasts (ProfitForecastService.14), run as FinanceAdministrationModule registers
/// the service: of the forecasts with the method and currency, only those over exactly the requested companies are read.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastCompatibleTests
{
    [Fact]
    public async Task Only_forecasts_over_the_same_company_set_are_read()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"ProfitForecast\"")
            ? RecordingConnection.Table(new[] { "ProfitForecastId", "ProfitForecastMethodId", "Companies", "CurrencyId" },
                new object[] { 3, 9, "1,2", 1 }, new object[] { 4, 9, "1,2,5", 1 }, new object[] { 5, 9, "2", 1 })
            : null;

        // The request lists the companies as 2 then 1, so the match against "1,2" must not depend
        // on order.
        await host.SendAsync<List<ProfitForecast>>(new ProfitForecastsCompatibleRequest { MethodId = 9, CurrencyId = 1, Companies = [2, 1] }, "GET");

        var reads = host.Connection.Commands.Where(c => c.CommandText.Contains("FROM \"ProfitForecast\"")).ToList();
        // There are two reads. The first is the method and currency filter, bound to 9. The second
        // loads the matching forecasts, and its only parameter is 3.
        Assert.Equal(2, reads.Count);
        Assert.Contains(9, reads[0].Values.Values);
        Assert.Equal(new object[] { 3 }, reads[1].Values.Values.ToArray());
    }
}
