using System.Threading.Tasks;
using WorkBook.Core.Module.Services;
using WorkBook.Shared.ServiceModel.Requests.Core;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

/// <summary>
/// 061's currency conversion (CurrencyService): converting to the same currency answers the amount from the request
/// alone, without looking up rates (no app host, no database here).
/// </summary>
public class CurrencyServiceTests
{
    [Fact]
    public async Task Converting_to_the_same_currency_returns_the_amount_without_looking_up_rates()
    {
        var service = new CurrencyService();

        var result = await service.Post(new CurrencyConvertRequest { FromCurrencyId = 7, ToCurrencyId = 7, Amount = 12.5m });

        Assert.Equal(12.5m, result);
    }
}
