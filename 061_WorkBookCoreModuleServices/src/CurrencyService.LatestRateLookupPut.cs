// ReSharper disable once CheckNamespace
namespace WorkBook.Core.Module.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using ServiceStack;
    using ServiceStack.OrmLite;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.ServiceModel;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.Requests.Core;

    public partial class CurrencyService
    {
        public async Task<List<LatestCurrencyRateVisualization>> Put(
            CurrencyRateLookupLatestRequest request)
        {
            // Loads CurrencyId, StartDate and Rate for every rate in the requested currency table.
            // The inner join on CurrencyDTO drops rates whose currency row is missing. The other
            // CurrencyRate fields are left at their defaults.
            var currencyRates = await this.Db.SelectAsync(
                this.Db
                    .From<CurrencyRate>()
                    .Join<CurrencyRate, CurrencyDTO>(
                        (cr1, c1) => cr1.CurrencyId == c1.Id)
                    .Where<CurrencyRate>(
                        x => x.CurrencyTableId == request.CurrencyTableId)
                    .Select(x =>
                        new
                        {
                            CurrencyId = x.CurrencyId,
                            StartDate = x.StartDate,
                            Rate = x.Rate
                        }
                    )
           );

            // Indexes the rates by currency so that each currency's list can be fetched by Id.
            // GroupBy keys are unique, so ToDictionary cannot hit a duplicate key.
            var groupedCurrencyRates = currencyRates
                .GroupBy(x => x.CurrencyId)
                .ToDictionary(
                    x => x.Key,
                    x => x.ToList());

            // Lists every currency, including blocked ones and those with no rate in this table.
            var result =
                await this.Db.SelectAsync<LatestCurrencyRateVisualization>(this.Db
                .From<CurrencyDTO>()
                .Select(y =>
                    new
                  {
                      Id = y.Id,
                      IsoCode = y.IsoCode,
                      Name = y.Name,
                      Blocked = y.Blocked
                  }));

            foreach(LatestCurrencyRateVisualization latestCurrencyRate in result)
            {
                if (groupedCurrencyRates.ContainsKey(latestCurrencyRate.Id))
                {
                    CurrencyRate chosenOne = null;
                    foreach (var currencyRate in groupedCurrencyRates[latestCurrencyRate.Id])
                    {
                        // Keeps the rate with the latest StartDate. Because the comparison is
                        // strict, the earlier-listed rate wins a tie. For example, StartDates of
                        // day 1, day 3 and day 2 leave the day 3 rate.
                        if (chosenOne == null || chosenOne.StartDate < currencyRate.StartDate)
                        {
                            chosenOne = currencyRate;
                        }
                    }

                    // Groups produced by GroupBy are never empty, so chosenOne is set whenever the
                    // key exists.
                    if (chosenOne != null)
                    {
                        latestCurrencyRate.ValidFrom = chosenOne.StartDate;
                        latestCurrencyRate.Rate = chosenOne.Rate;
                        continue;
                    }
                    
                }

                // Reached only for currencies with no rate in this table. Their ValidFrom and Rate
                // keep their default values.
                latestCurrencyRate.NoRates = true;
            }


            return result;
        }
    }
}
