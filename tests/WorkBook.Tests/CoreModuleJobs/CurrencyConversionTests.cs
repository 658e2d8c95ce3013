/*
 * Checks that a conversion goes through the base currency of the chosen table. The canned answers
 * give table 3 base currency 1. They pick each rate row by the currency id the query carries: 750
 * for currency 2 and 100 for currency 5.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's currency conversion between two currencies, run through CurrencyService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CurrencyConversionTests
{
    [Fact]
    public async Task An_amount_goes_through_the_base_currency_of_the_table_with_the_rates_of_both_currencies()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CurrencyTable\"") ? RecordingConnection.Table(new[] { "CurrencyTableId", "Name", "BaseCurrencyId" }, new object[] { 3, "Main", 1 })
            : c.CommandText.Contains("FROM \"Currency\"") ? RecordingConnection.Table(new[] { "CurrencyID", "CurrencyName", "IsoCode" }, new object[] { 2, "Euro", "EUR" }, new object[] { 5, "Krone", "DKK" })
            : c.CommandText.Contains("FROM \"CurrencyRate\"") ? RecordingConnection.Table(new[] { "RecordID", "CurrencyTableId", "CurrencyID", "Rate" },
                new object[] { 9, 3, c.Values.Values.Contains(2) ? 2 : 5, c.Values.Values.Contains(2) ? 750m : 100m })
            : null;

        // Worked numbers: 10 units of currency 2 at 750 make 7500 in base terms, and dividing by
        // currency 5's rate of 100 gives 75.
        var result = await host.SendAsync<decimal>(new CurrencyConvertRequest { FromCurrencyId = 2, ToCurrencyId = 5, Amount = 10m, CurrencyTableId = 3 });

        Assert.Equal(75m, result);
        // The target currency's rate must be read too, so a CurrencyRate query carrying 5 has to
        // appear.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"CurrencyRate\"") && c.Values.Values.Contains(5));
    }
}
