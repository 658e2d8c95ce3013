/*
 * Serves currency rate reads for authenticated callers: one rate by id, every rate, and a batch
 * lookup of effective rates. The batch lookup normalises each request date to midnight, sends all
 * request keys to the database in one parameter and joins them against CurrencyRateLookup rows
 * whose date range covers the request date. It then loads ISO codes for the target currencies and
 * matches each request to its rows in memory, building one result per request that found a rate.
 */
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using ServiceStack;
// using WorkBook.Shared.Constants.Core; (namespace held by no part)
// using WorkBook.Resources.Logic.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Core;
using System.Linq;
using System;
using WorkBook.Shared.ServiceModel.Responses.Core;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class CurrencyService : WorkBookService
    {
        public async Task<CurrencyRate> Get(CurrencyRateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            return await this.Db.SingleAsync<CurrencyRate>(x => x.Id == request.Id);
        }

        /// <summary>
        /// Returns every CurrencyRate row with no filter, paging or ordering; the request's
        /// contents are not read.
        /// </summary>
        public async Task<List<CurrencyRate>> Get(CurrencyRatesRequest request)
        {
            var query = this.Db.From<CurrencyRate>();
            return await this.Db.SelectAsync<CurrencyRate>(query);
        }

        /// <summary>
        /// Writes the normalised dates back into the caller's request objects, so a null date
        /// becomes today and a value at 14:30 becomes midnight of that day.
        /// </summary>
        public async Task<List<CurrencyRateLookupResult>> GetManyCurrencyRateLookup(CurrencyRateLookupRequest[] request)
        {
            var results = new List<CurrencyRateLookupResult>();

            // Normalise dates and trim out dates just in case
            for (var r = 0; r < request.Length; r++)
            {
                if (request[r].Date == null)
                {
                    request[r].Date = DateTime.Today;
                }

                request[r].Date = request[r].Date.Value.Date;
            }

            // An empty batch returns an empty list before any database work.
            if (request.Length == 0)
            {
                return results;
            }
            
            // Each request becomes one row whose Id1, Id2, Id3 and Date4 are the columns the join
            // below compares against.
            var values = new List<WBMultiValues>();
            foreach (CurrencyRateLookupRequest item in request)
            {
                values.Add(new WBMultiValues()
                {
                    Id1 = item.CurrencyTableId,
                    Id2 = item.FromCurrency,
                    Id3 = item.ToCurrency,
                    Date4 = item.Date
                });
            }
            
            var query = this.Db.From<CurrencyRateLookup>();
            
            // The join keeps lookup rows whose table and both currencies match a request row and
            // whose FromDate to ToDate range contains the request date, inclusive at both ends.
            query.CustomJoin(("INNER JOIN #CurrencyRates R "
                + "ON {CRL.CurrencyTableId} = R.Id1 "
                + "AND {CRL.FromCurrency} = R.Id2 "
                + "AND {CRL.ToCurrency} = R.Id3 "
                + "AND R.Date4 BETWEEN {CRL.FromDate} AND {CRL.ToDate}")
                .Replace("{CRL.CurrencyTableId}", query.Column<CurrencyRateLookup>(x => x.CurrencyTableId, true))
                .Replace("{CRL.FromCurrency}", query.Column<CurrencyRateLookup>(x => x.FromCurrencyId, true))
                .Replace("{CRL.ToCurrency}", query.Column<CurrencyRateLookup>(x => x.ToCurrencyId, true))
                .Replace("{CRL.FromDate}", query.Column<CurrencyRateLookup>(x => x.FromDate, true))
                .Replace("{CRL.ToDate}", query.Column<CurrencyRateLookup>(x => x.ToDate, true)));
            query.Params.Add(WBIds.CreateMultiUniqueValuesSqlParameter("CurrencyRates", values));

            // Rows for all requests come back in one list, so each request is matched against them
            // again below.
            var list = await this.Db.WBSelectAsync(query);
            var rates = list;
            var currencyQuery = this.Db.From<CurrencyDTO>();
            // Only Id and IsoCode are loaded, and only for the currencies that requests convert
            // into.
            currencyQuery.WBIn(x => x.Id, request.Map(x => x.ToCurrency));
            currencyQuery.Select(x => new
                {
                    x.Id,
                    x.IsoCode
                });
            var currencies = await this.Db.WBSelectAsync(currencyQuery);
            var currencyDataCurrency = currencies.ToDictionary(x => x.Id, x => x);

            foreach (CurrencyRateLookupRequest item in request)
            {
                // Repeats the SQL join condition in memory, with <= and >= matching the inclusive
                // BETWEEN.
                var rateQuery = rates.Where(x => 
                    x.FromCurrencyId == item.FromCurrency 
                    && x.ToCurrencyId == item.ToCurrency 
                    && x.CurrencyTableId == item.CurrencyTableId
                    && x.FromDate <= item.Date
                    && x.ToDate >= item.Date);

                // Several matching rows pass if they agree on Factor, Rate and ReportingCurrency,
                // for example two overlapping ranges both giving rate 1.1 with factor 1; rates 1.1
                // and 1.2 form two groups and throw, which aborts the whole batch.
                var countQuery = rateQuery.GroupBy(x => new
                {
                    x.Factor,
                    x.Rate,
                    x.ReportingCurrency
                });

                if (countQuery.Count() > 1)
                {
                    throw new WorkBookServerException("Duplicate combinations with different rates detected");
                }

                CurrencyRateLookup result = rateQuery.FirstOrDefault();

                // Requests with no matching rate add nothing, so results can be shorter than the
                // request array and are not aligned with it by index.
                if (result != null)
                {
                    var item2 = new CurrencyRateLookupResult()
                    {
                        CurrencyTableId = result.CurrencyTableId,
                        FromCurrency = result.FromCurrencyId,
                        ToCurrency = result.ToCurrencyId,
                        Rate = result.Rate.GetValueOrDefault(),
                        Date = item.Date.Value,
                        Factor = result.Factor
                    };
                    // IsoCode stays unset when the target currency was not found.
                    if (currencyDataCurrency.ContainsKey(result.ToCurrencyId))
                    {
                        item2.IsoCode = currencyDataCurrency[result.ToCurrencyId].IsoCode;
                    }

                    results.Add(item2);
                }
            }

            rates = null;

            return results;
        }
    }
}
