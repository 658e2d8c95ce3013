using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module.Services;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

/// <summary>
/// 061's currency conversion (CurrencyService): converting to the same currency answers the amount from the request
/// alone, without looking up rates (no app host, no database here); the rate lookup rebuild runs as CoreModule registers it.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class CurrencyServiceTests
{
    [Fact]
    public async Task Converting_to_the_same_currency_returns_the_amount_without_looking_up_rates()
    {
        var service = new CurrencyService();

        var result = await service.Post(new CurrencyConvertRequest { FromCurrencyId = 7, ToCurrencyId = 7, Amount = 12.5m });

        Assert.Equal(12.5m, result);
    }

    [Fact]
    public async Task A_single_currency_rebuild_pairs_the_currency_with_the_other_currencies_of_its_table()
    {
        using var host = new ModuleTestHost(new WorkBook.Core.Module.CoreModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CurrencyTable\"")
            ? RecordingConnection.Table(new[] { "CurrencyTableId", "Name", "BaseCurrencyId" }, new object[] { 1, "Main", 3 })
            : c.CommandText.Contains("FROM \"CurrencyRate\"")
            ? RecordingConnection.Table(new[] { "RecordID", "CurrencyTableId", "CurrencyID", "Rate", "StartDate" }, c.CommandText.Contains("\"CurrencyID\" <>")
                ? new object[] { 31, 1, 3, 1.5m, new DateTime(2026, 1, 1) }
                : new object[] { 21, 1, 2, 7.5m, new DateTime(2026, 1, 1) })
            : null;

        await host.SendAsync<object>(new CurrencyRateLookupTableRebuildRequest { CurrencyTableId = 1, CurrencyId = 2 });

        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"CurrencyRateLookup\""));
        Assert.Equal(new[] { (2, 3, 5m), (3, 2, 0.2m) },
            inserts.Select(c => ((int)c.Values["FromCurrencyId"], (int)c.Values["ToCurrencyId"], (decimal)c.Values["Rate"])));
    }
}
