/*
 * Regenerates the CurrencyRateLookup table from the stored CurrencyRate rows of each currency
 * table. Each generated row gives a conversion rate between two currencies over a date range. When
 * the request names a currency, only that currency's rates are paired with each other currency of
 * the table, inside a window set by the request's dates. Otherwise every rate of the selected
 * tables is paired both ways with same-date, earlier and following rates of other currencies. A
 * range with no later rate is closed a thousand years after today. The new rows then replace the
 * matching old ones inside a transaction callback: delete or truncate first, bulk insert after.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
using ServiceStack.Web;
using ARSoft.Tools.Net.Spf;
using Microsoft.Azure.NotificationHubs;
using Microsoft.Data.SqlClient;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.FileStorage; (namespace held by no part)
// using WorkBook.ServiceModel; (namespace held by no part)
// using WorkBook.ServiceModel.Requests.Admin; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Client.Configuration; (namespace held by no part)
// using WorkBook.Shared.DataAccess.POCO; (namespace held by no part)
// using WorkBook.Shared.DataAccess.POCO.DTO; (namespace held by no part)
// using WorkBook.Shared.DataAccess.POCO.DTO.LookupData; (namespace held by no part)
// using WorkBook.Shared.DataAccess.POCO.Helper; (namespace held by no part)
// using WorkBook.Shared.DataAccess.POCO.Helper.Client.Configuration; (namespace held by no part)
// using WorkBook.Shared.DataAccess.POCO.Interfaces.ProjectManagement; (namespace held by no part)
// using WorkBook.Shared.DataAccess.POCO.Requests; (namespace held by no part)
// using WorkBook.Shared.DataAccess.POCO.Responses; (namespace held by no part)
// using WorkBook.Shared.DataAccess.POCO.Validation; (namespace held by no part)
// using WorkBook.Shared.Extensions.BulkExtensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Lookups; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.File; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Module; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Search; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Lookup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Module; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Module.Plan; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Module.Sales; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Lookup; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Extensions; (namespace held by no part)
// using WorkBook.Shared.Extensions.Events; (namespace held by no part)
// using WorkBook.Shared.File; (namespace held by no part)
using WorkBook.Shared.Media;

namespace WorkBook.Core.Module.Services
{
    public partial class CurrencyService : WorkBookService
    {
        /// <summary>
        /// Rebuilds lookup table for currency rates.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public async Task Any(CurrencyRateLookupTableRebuildRequest request)
        {
            // create a list of possible forex instrument
            var result = new List<CurrencyRateLookup>();

            // find the previos date of the from date
            // find a date that is after the next date of the to date

            DateTime startingDate = request.FromDate.GetValueOrDefault();

            // When FromDate is given, this looks in the existing lookup rows, not the source
            // rates. It takes the latest-starting row that ends before FromDate and keeps that
            // row's FromDate, which widens the rebuild and delete window backwards. It stays null
            // without FromDate or without such a row.
            DateTime? previousDate = request.FromDate.HasValue ? Db.Select<CurrencyRateLookup>(OrmLiteConfig.DialectProvider.SqlExpression<CurrencyRateLookup>()
                    .Where(x => x.ToDate < request.FromDate)
                    .OrderByDescending(x => x.FromDate)
                    .Take(1)).FirstOrDefault()?.FromDate : null;

            // When ToDate is given, this finds the first source rate that starts after ToDate,
            // limited to the requested table if one is named. That start bounds both the rates
            // reused and the old rows deleted. It is null when ToDate is absent or no such rate
            // exists.
            DateTime? nextDate = request.ToDate.HasValue ?
                Db.Select<CurrencyRate>(OrmLiteConfig.DialectProvider.SqlExpression<CurrencyRate>()
                        .Where(x => x.StartDate > request.ToDate &&  (!request.CurrencyTableId.HasValue || x.CurrencyTableId == request.CurrencyTableId) )
                        .OrderBy(x => x.StartDate)
                        .Take(1))
                    .FirstOrDefault()
                    ?.StartDate
                : null;

            // A named currency takes the targeted path, which pairs only its rates with the other
            // currencies. Without one, every rate of the selected tables is paired by the
            // set-based queries further down.
            if (request.CurrencyId.HasValue)
            {
                // SingleById is wrapped in a one-item list so that both cases share the loop
                // below.
                var tables = request.CurrencyTableId.HasValue
                    ? new List<CurrencyTable> {Db.SingleById<CurrencyTable>(request.CurrencyTableId)}
                    : Db.Select<CurrencyTable>();


                // Each table is handled on its own, and its rows carry its table id.
                foreach (var table in tables)
                {
                    // These are the rates of every other currency in this table, across all dates.
                    // They also feed the shared timeline in storedFromCurrencyRates.
                    var baseCurrencyRates = Db.Select<CurrencyRate>(Db.From<CurrencyRate>()
                        .Where(x => x.CurrencyId != request.CurrencyId && x.CurrencyTableId == table.Id));
                    // Groups the other currencies' rates by currency id. Each group's First()
                    // supplies the rate used as the other side of the conversion.
                    var baseCurrencyRateDict = baseCurrencyRates.ToLookup(x => x.CurrencyId, x => x.Rate);

                    // These are all rates of the requested currency in this table, before any date
                    // filtering.
                    var fromCurrencyRates = Db.Select<CurrencyRate>(Db.From<CurrencyRate>()
                            .Where(x => x.CurrencyTableId == table.Id && x.CurrencyId == request.CurrencyId ));

                    // Concat takes the two lists as they stand now, so reassigning
                    // fromCurrencyRates later does not shrink this sequence; it covers every rate
                    // of the table. It is deferred, so each query below enumerates it again.
                    var storedFromCurrencyRates = fromCurrencyRates.Concat(baseCurrencyRates).Select(x => new
                    {
                        x.StartDate,
                        x.CurrencyId,
                        x.CurrencyTableId,
                        x.Rate
                    });


                    // Narrows the requested currency's rates to the rebuild window. Only the kept
                    // rates produce rows, while their neighbours are still looked up in the full
                    // timeline.
                    if (request.ToDate.HasValue)
                    { 
                        // Without a FromDate, the window starts at the earliest StartDate of any
                        // rate in this table.
                        var fromDate = request.FromDate ?? Db.Scalar<DateTime>(
                            Db.From<CurrencyRate>().Where(x => x.CurrencyTableId == table.Id)
                                       .OrderBy(x => x.StartDate)
                                       .Select(x => x.StartDate)
                                       .Take(1));

                        // Example: FromDate 1 Mar and nextDate 1 Jun keep rates starting from 1
                        // Mar to 1 Jun inclusive. With nextDate null there is no upper bound.
                        fromCurrencyRates = fromCurrencyRates.Where(x => x.StartDate >= fromDate && (!nextDate.HasValue || x.StartDate <= nextDate))
                            .ToList();
                    }
                    else if (request.ToDate.HasValue)
                    {
                        fromCurrencyRates = fromCurrencyRates.Where(x => x.StartDate >= startingDate && x.StartDate <= nextDate).ToList();
                    }
                    else
                    {
                        // With no ToDate, rates are kept from previousDate, or from FromDate when
                        // none was found. With neither date, startingDate is DateTime.MinValue and
                        // every rate is kept.
                        fromCurrencyRates = fromCurrencyRates.Where(x => x.StartDate >= previousDate.GetValueOrDefault(startingDate)).ToList();
                    }

                    // Each kept rate of the requested currency is a step. Rows are emitted for the
                    // period before the step and for the period from it onward.
                    foreach (var rate in fromCurrencyRates)
                    {
                        // This is the latest rate of any other currency that starts strictly
                        // before this step. It is the same for every target currency in the inner
                        // loop, not chosen per target.
                        var previousToCurrencyRate = storedFromCurrencyRates
                            .Where(x => x.StartDate < rate.StartDate
                                        && x.CurrencyId != rate.CurrencyId)
                            .OrderByDescending(x => x.StartDate)
                            .Take(1)
                            .FirstOrDefault();

                        // There is one pass per other currency with rates in the table.
                        // toCurrencyRate.First() is the group's first element in the order the
                        // query returned it, whatever its date.
                        foreach (var toCurrencyRate in baseCurrencyRateDict)
                        {
                            // This far-future end date marks a range that stays open.
                            var nextDateSearch = DateTime.Today.AddYears(1000);

                            // When another currency has an earlier rate, the span from that rate's
                            // start to the day before this step gets two rows, one for each
                            // direction.
                            if (previousToCurrencyRate != null)
                            {
                                // Example: previous rate 3, step rate 2 and group rate 4 give 3 /
                                // 2 * 4 = 6.
                                result.Add(new CurrencyRateLookup
                                {
                                    CurrencyTableId = rate.CurrencyTableId,
                                    FromCurrencyId = rate.CurrencyId,
                                    ToCurrencyId = toCurrencyRate.Key,
                                    FromDate = previousToCurrencyRate.StartDate,
                                    ToDate = rate.StartDate.AddDays(-1),
                                    Rate = previousToCurrencyRate.Rate / rate.Rate * toCurrencyRate.First()
                                });
                                // This is the reverse direction over the same range. With the
                                // numbers above it gives 2 / 3 / 4, about 0.1667.
                                result.Add(new CurrencyRateLookup
                                {
                                    CurrencyTableId = rate.CurrencyTableId,
                                    ToCurrencyId = rate.CurrencyId,
                                    FromCurrencyId = toCurrencyRate.Key,
                                    FromDate = previousToCurrencyRate.StartDate,
                                    ToDate = rate.StartDate.AddDays(-1),
                                    Rate = rate.Rate / previousToCurrencyRate.Rate / toCurrencyRate.First()
                                });
                            }

                            // If another currency has a later rate, this step's range ends the day
                            // before that rate starts. Otherwise the range stays open.
                            if (storedFromCurrencyRates.Any(x =>
                                x.StartDate > rate.StartDate && x.CurrencyId != rate.CurrencyId))
                            {
                                // This is the earliest such later rate; its StartDate minus one
                                // day closes the range.
                                var nextRateStep = storedFromCurrencyRates.Where(x =>
                                    x.StartDate > rate.StartDate && x.CurrencyId != rate.CurrencyId).OrderBy(x => x.StartDate).Take(1)
                                    .FirstOrDefault();

                                if (nextRateStep != null)
                                {
                                    // Example: step rate 2, next rate 5 and group rate 4 give 2 /
                                    // 5 * 4 = 1.6, valid from the step's start to the day before
                                    // the next rate starts.
                                    result.Add(new CurrencyRateLookup
                                    {
                                        CurrencyTableId = rate.CurrencyTableId,
                                        FromCurrencyId = rate.CurrencyId,
                                        ToCurrencyId = toCurrencyRate.Key,
                                        FromDate = rate.StartDate,
                                        ToDate = nextRateStep.StartDate.AddDays(-1),
                                        Rate = rate.Rate / nextRateStep.Rate * toCurrencyRate.First()
                                    });
                                    // This is the reverse pair for the same range: 5 / 2 / 4 =
                                    // 0.625.
                                    result.Add(new CurrencyRateLookup
                                    {
                                        CurrencyTableId = rate.CurrencyTableId,
                                        ToCurrencyId = rate.CurrencyId,
                                        FromCurrencyId = toCurrencyRate.Key,
                                        FromDate = rate.StartDate,
                                        ToDate = nextRateStep.StartDate.AddDays(-1),
                                        Rate = nextRateStep.Rate / rate.Rate / toCurrencyRate.First()
                                    });
                                }
                            }
                            else
                            {
                                // With no later rate from another currency, the range runs from
                                // this step to the far-future date. Example: step rate 2 and group
                                // rate 4 give 2 / 4 = 0.5.
                                result.Add(new CurrencyRateLookup
                                    {
                                        CurrencyTableId = rate.CurrencyTableId,
                                        FromCurrencyId = rate.CurrencyId,
                                        ToCurrencyId = toCurrencyRate.Key,
                                        FromDate = rate.StartDate,
                                        ToDate = nextDateSearch,
                                        Rate = rate.Rate / toCurrencyRate.First()
                                    }
                                );


                                // This is the reverse open-ended row: 4 / 2 = 2 with the numbers
                                // above.
                                result.Add(new CurrencyRateLookup
                                    {
                                        CurrencyTableId = rate.CurrencyTableId,
                                        FromCurrencyId = toCurrencyRate.Key,
                                        ToCurrencyId = rate.CurrencyId,
                                        FromDate = rate.StartDate,
                                        ToDate = nextDateSearch,
                                        Rate = toCurrencyRate.First() / rate.Rate
                                    }
                                );
                            }
                        }
                    }
                }
            }
            else
            {
                DateTime? earliestDate = null;
                
                // Selects the named table or, when CurrencyTableId is null, every table.
                foreach (var table in Db.Select<CurrencyTable>(x =>
                    !request.CurrencyTableId.HasValue || x.Id == request.CurrencyTableId))
                {

                    // Loads all rates in this table across currencies and dates, with no date
                    // filter. The projection is deferred, so each query below enumerates the
                    // loaded list again.
                    var currentRates =
                        (await Db.SelectAsync<CurrencyRate>(x => x.CurrencyTableId == table.Id))
                        .Select(x => new
                        {
                            x.StartDate,
                            x.CurrencyId,
                            x.CurrencyTableId,
                            x.Rate
                        });

                    // Same-date pairs, forward direction: each rate is paired with every other
                    // currency's rate that starts on the same date. In this branch CurrencyId is
                    // null, so the where clause keeps every rate. Each range ends the day before
                    // the earliest later rate of a different currency, or at the far-future date.
                    // Example: rates 2 and 4 on the same date give 2 / 4 = 0.5.
                    result.AddRange(
                        from rate in currentRates
                        where request.CurrencyId == null || rate.CurrencyId == request.CurrencyId
                        from toCurrencyRate in
                            currentRates.Where(x =>
                                    rate.StartDate == x.StartDate &&
                                    x.CurrencyId != rate.CurrencyId &&
                                    x.CurrencyTableId == rate.CurrencyTableId)
                                .DefaultIfEmpty(new
                                {
                                    // When a rate has no same-date partner, this fallback pairs it
                                    // with its own currency at rate 1. The resulting row from the
                                    // currency to itself then carries the rate's own value.
                                    StartDate = rate.StartDate,
                                    CurrencyId = rate.CurrencyId,
                                    CurrencyTableId = rate.CurrencyTableId,
                                    Rate = 1m // this is for the base rate where x.CurrencyID == 1
                                })
                        let nextDateSearch = DateTime.Today.AddYears(1000)
                        select new CurrencyRateLookup
                        {
                            CurrencyTableId = rate.CurrencyTableId,
                            FromCurrencyId = rate.CurrencyId,
                            ToCurrencyId = toCurrencyRate.CurrencyId,
                            FromDate = rate.StartDate,
                            ToDate = currentRates.Any(x =>
                                x.StartDate > rate.StartDate && x.CurrencyId != rate.CurrencyId)
                                ? currentRates.Where(x =>
                                    x.StartDate > rate.StartDate && x.CurrencyId != rate.CurrencyId).Min(x => x.StartDate).AddDays(-1)
                                : nextDateSearch,
                            Rate = rate.Rate / toCurrencyRate.Rate
                        }
                    );
                    
                    // Mirrors the previous query: the same pairs and date ranges with From and To
                    // swapped and the rate inverted, so the example above gives 4 / 2 = 2.
                    result.AddRange(
                        from rate in currentRates
                        where request.CurrencyId == null || rate.CurrencyId == request.CurrencyId
                        from toCurrencyRate in
                            currentRates.Where(x =>
                                    rate.StartDate == x.StartDate &&
                                    x.CurrencyId != rate.CurrencyId &&
                                    x.CurrencyTableId == rate.CurrencyTableId)
                                .DefaultIfEmpty(new
                                {
                                    StartDate = rate.StartDate,
                                    CurrencyId = rate.CurrencyId,
                                    CurrencyTableId = rate.CurrencyTableId,
                                    Rate = 1m // this is for the base rate where x. CurrencyID == 1.
                                })
                        let nextDateSearch = DateTime.Today.AddYears(1000)
                        select new CurrencyRateLookup
                        {
                            CurrencyTableId = rate.CurrencyTableId,
                            FromCurrencyId = toCurrencyRate.CurrencyId,
                            ToCurrencyId = rate.CurrencyId,
                            FromDate = rate.StartDate,
                            ToDate = currentRates.Any(x =>
                                x.StartDate > rate.StartDate && x.CurrencyId != rate.CurrencyId)
                                ? currentRates.Where(x =>
                                    x.StartDate > rate.StartDate && x.CurrencyId != rate.CurrencyId).Min(x => x.StartDate).AddDays(-1)
                                : nextDateSearch,
                            Rate = toCurrencyRate.Rate / rate.Rate
                        }
                    );

                    // Pairs each rate with the most recent rate of another currency that started
                    // strictly earlier. The row spans from that earlier start to the day before
                    // this rate starts. Example: B at 3 from 1 Jan and A at 6 from 10 Jan give A
                    // to B at 6 / 3 = 2 from 1 Jan to 9 Jan.
                    result.AddRange(
                        from rate in currentRates
                        where request.CurrencyId == null || rate.CurrencyId == request.CurrencyId
                        from toCurrencyRate in
                            currentRates.Where(x =>
                                    rate.StartDate != x.StartDate &&
                                    x.StartDate < rate.StartDate &&
                                    x.CurrencyId != rate.CurrencyId &&
                                    x.CurrencyTableId == rate.CurrencyTableId) // all previous rates
                                .OrderByDescending(x => x.StartDate)
                                .Take(1)
                                .DefaultIfEmpty(new
                                {
                                    // When a rate has no earlier partner, this fallback yields a
                                    // self pair at rate.Rate / 1. Its FromDate is the rate's own
                                    // start and its ToDate is the day before.
                                    StartDate = rate.StartDate,
                                    CurrencyId = rate.CurrencyId,
                                    CurrencyTableId = rate.CurrencyTableId,
                                    Rate = 1m // this is for the base rate where x.CurrencyID == 1
                                })
                        select new CurrencyRateLookup
                        {
                            CurrencyTableId = rate.CurrencyTableId,
                            FromCurrencyId = rate.CurrencyId,
                            ToCurrencyId = toCurrencyRate.CurrencyId,
                            FromDate = toCurrencyRate.StartDate,
                            ToDate = rate.StartDate.AddDays(-1),
                            Rate = rate.Rate / toCurrencyRate.Rate
                        }
                    );

                    // This is the reverse of the previous query: B to A at 3 / 6 = 0.5 over the
                    // same range from 1 Jan to 9 Jan.
                    result.AddRange(
                        from rate in currentRates
                        where request.CurrencyId == null || rate.CurrencyId == request.CurrencyId
                        from toCurrencyRate in
                            currentRates.Where(x =>
                                    rate.StartDate != x.StartDate &&
                                    x.StartDate < rate.StartDate &&
                                    x.CurrencyId != rate.CurrencyId &&
                                    x.CurrencyTableId == rate.CurrencyTableId) // all previous rates
                                .OrderByDescending(x => x.StartDate)
                                .Take(1)
                                .DefaultIfEmpty(new
                                {
                                    StartDate = rate.StartDate,
                                    CurrencyId = rate.CurrencyId,
                                    CurrencyTableId = rate.CurrencyTableId,
                                    Rate = 1m // this is for the base rate where x.CurrencyID == 1
                                })
                        select new CurrencyRateLookup
                        {
                            CurrencyTableId = rate.CurrencyTableId,
                            FromCurrencyId = toCurrencyRate.CurrencyId,
                            ToCurrencyId = rate.CurrencyId,
                            FromDate = toCurrencyRate.StartDate,
                            ToDate = rate.StartDate.AddDays(-1),
                            Rate = toCurrencyRate.Rate / rate.Rate
                        }
                    );
                    
                    // Pairs each rate with the latest earlier rate x of another currency. The
                    // pairing happens only when some other currency has a rate starting after x,
                    // whether that rate falls after this one or before it. The row runs from this
                    // rate's start to the day before the first other-currency rate that starts
                    // after both, or to the far-future date.
                    result.AddRange(
                        from rate in currentRates
                        where request.CurrencyId == null || rate.CurrencyId == request.CurrencyId
                        from toCurrencyRate in
                            currentRates.Where(x =>
                                    rate.StartDate != x.StartDate &&
                                    x.StartDate < rate.StartDate &&
                                    x.CurrencyId != rate.CurrencyId &&
                                    x.CurrencyTableId == rate.CurrencyTableId &&
                                    (
                                        currentRates.Any(y =>
                                            y.StartDate > rate.StartDate &&
                                            y.CurrencyId != rate.CurrencyId &&
                                            y.StartDate > x.StartDate) ||
                                        currentRates.Any(y =>
                                            y.StartDate < rate.StartDate &&
                                            y.CurrencyId != rate.CurrencyId &&
                                            y.StartDate > x.StartDate)
                                    )) // all previous rates
                                .OrderByDescending(x => x.StartDate)
                                .Take(1)
                                .DefaultIfEmpty(new
                                {
                                    StartDate = rate.StartDate,
                                    CurrencyId = rate.CurrencyId,
                                    CurrencyTableId = rate.CurrencyTableId,
                                    Rate = 1m // this is for the base rate where x.CurrencyID == 1
                                })
                        let nextDateAvailable = currentRates
                            .Where(x => x.CurrencyId != rate.CurrencyId &&
                                        x.StartDate > rate.StartDate && x.StartDate > toCurrencyRate.StartDate)
                            .Select(x => (DateTime?)x.StartDate.AddDays(-1))
                            .Min() ?? DateTime.Today.AddYears(1000)
                        select new CurrencyRateLookup
                        {
                            // Example: B at 3 from 1 Jan, A at 6 from 10 Jan and B at 5 from 1
                            // Feb. For A on 10 Jan, x is B on 1 Jan, which qualifies because B on
                            // 1 Feb follows it. The next later start is 1 Feb, so A to B is 6 / 3
                            // = 2 from 10 Jan to 31 Jan.
                            CurrencyTableId = rate.CurrencyTableId,
                            FromCurrencyId = rate.CurrencyId,
                            ToCurrencyId = toCurrencyRate.CurrencyId,
                            FromDate = rate.StartDate,
                            ToDate = nextDateAvailable,
                            Rate = rate.Rate / toCurrencyRate.Rate
                        }
                    );

                    // Mirrors the previous query with the direction swapped and the rate inverted,
                    // which gives B to A at 3 / 6 = 0.5 in that example. ToList materializes the
                    // rows before they are added.
                    result.AddRange(
                        (from rate in currentRates
                                where request.CurrencyId == null || rate.CurrencyId == request.CurrencyId
                                from toCurrencyRate in
                                    currentRates.Where(x =>
                                            rate.StartDate != x.StartDate &&
                                            x.StartDate < rate.StartDate &&
                                            x.CurrencyId != rate.CurrencyId &&
                                            x.CurrencyTableId == rate.CurrencyTableId &&
                                            (
                                                currentRates.Any(y =>
                                                    y.StartDate > rate.StartDate &&
                                                    y.CurrencyId != rate.CurrencyId &&
                                                    y.StartDate > x.StartDate) ||
                                                currentRates.Any(y =>
                                                    y.StartDate < rate.StartDate &&
                                                    y.CurrencyId != rate.CurrencyId &&
                                                    y.StartDate > x.StartDate)
                                            )) // all previous rates
                                        .OrderByDescending(x => x.StartDate)
                                        .Take(1)
                                        .DefaultIfEmpty(new
                                        {
                                            StartDate = rate.StartDate,
                                            CurrencyId = rate.CurrencyId,
                                            CurrencyTableId = rate.CurrencyTableId,
                                            Rate = 1m // this is for the base rate where x. CurrencyID == 1.
                                        })
                                let nextDateAvailable = currentRates
                                    .Where(x => x.CurrencyId != rate.CurrencyId &&
                                                x.StartDate > rate.StartDate && x.StartDate > toCurrencyRate.StartDate)
                                    .Select(x => (DateTime?)x.StartDate.AddDays(-1))
                                    .Min() ?? DateTime.Today.AddYears(1000)
                                select new CurrencyRateLookup
                                {
                                    CurrencyTableId = rate.CurrencyTableId,
                                    FromCurrencyId = toCurrencyRate.CurrencyId,
                                    ToCurrencyId = rate.CurrencyId,
                                    FromDate = rate.StartDate,
                                    ToDate = nextDateAvailable,
                                    Rate = toCurrencyRate.Rate / rate.Rate
                                }
                            ).ToList()
                    );
                }

                earliestDate = request.FromDate ?? result.Select(x => x.FromDate).Min();
            }

            // The replacement runs inside the CreateTransactionAsync callback. The delete runs
            // before the insert, so the filters below cannot remove the newly computed rows.
            await CreateTransactionAsync(async () =>
            {
                // Counts the existing rows before anything is deleted, to compare them with the
                // size of the new batch.
                var count = await Db.CountAsync<CurrencyRateLookup>();
                // Indexes and constraints are disabled for the insert when the table is empty or
                // the new rows exceed a third of the existing ones. Example: 400 new rows against
                // 1000 existing gives 0.4. The zero check comes first, so the decimal division
                // never divides by zero, which would throw.
                var disableIndexesAndConstraints = count == 0 || (decimal)result.Count / (decimal)count > .33m;
                
                // With no table, currency or FromDate filter, the whole lookup table is replaced,
                // so it is truncated rather than deleted row by row.
                if (!request.CurrencyTableId.HasValue && !request.CurrencyId.HasValue && !request.FromDate.HasValue)
                {
                    await Db.Exec(async dbCmd =>
                    {
                        var dialectProvider = OrmLiteConfig.GetDialectProvider(Db);
                        // The table name comes from the dialect provider, so it is written in the
                        // form the connected database expects.
                        dbCmd.CommandText = "TRUNCATE TABLE " + dialectProvider.Table<CurrencyRateLookup>();
                        await dbCmd.ExecNonQueryAsync();
                    });
                }
                else
                {

                    // Otherwise only the rows covered by the request are deleted. Each Where call
                    // adds a condition that is combined with AND.
                    var query = Db.From<CurrencyRateLookup>();
                    
                    if (request.CurrencyTableId.HasValue)
                    {
                        // Limits the delete to the table that was rebuilt.
                        query.Where(x => x.CurrencyTableId == request.CurrencyTableId.Value);
                    }
                    if (request.CurrencyId.HasValue)
                    {
                        // Matches rows in either direction that involve the currency, just as the
                        // targeted path generates them in both directions.
                        query.Where(x => x.FromCurrencyId == request.CurrencyId.Value || x.ToCurrencyId == request.CurrencyId.Value);
                    }
                    // The date window applies only when both FromDate and CurrencyId are set. With
                    // FromDate alone, no date condition is added and the other filters decide what
                    // is removed.
                    if (request.FromDate.HasValue && request.CurrencyId.HasValue)
                    {
                        // Example: previousDate 1 Jan, FromDate 1 Mar and nextDate 1 Jun delete
                        // the rows that start on or after 1 Jan and end on or before 1 Jun.
                        if (previousDate.HasValue && nextDate.HasValue)
                        {
                            var earliestDate = new[] { previousDate.Value, request.FromDate.Value }.Min();
                            query.Where(x => x.FromDate >= earliestDate && x.ToDate <= nextDate);
                        } 
                        else if (nextDate.HasValue)
                        {
                            // No earlier lookup row was found, so the window starts at FromDate,
                            // which startingDate holds here.
                            query.Where(x => x.FromDate >= startingDate && x.ToDate <= nextDate);
                        }
                        else
                        {
                            // With no later source rate, the delete removes everything starting at
                            // or after previousDate, or at or after FromDate when there is no
                            // previousDate.
                            query.Where(x => x.FromDate >= previousDate.GetValueOrDefault(startingDate));
                        }
                    }

                    // Deletes the rows the query selects, passing the values as parameters. The
                    // returned value is ignored.
                    _ = await Db.ParameterizeDeleteAsync(query);
                }
                
                // Inserts every computed row from all the processed tables in one call, passing
                // the index and constraint decision through to the bulk insert.
                await Db.BulkInsertAsync(result, disableIndexesAndConstraints: disableIndexesAndConstraints);
            });
        }

    }
}
