namespace WorkBook.Shared.ServiceModel.Static.Currency
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WorkBook.Shared.ServiceModel.DTO.Core;

    /// <summary>
    /// Builds dated cross-rate lookups between every pair of currencies that share a currency
    /// table, plus one identity row per currency.
    /// </summary>
    public static class CurrencyStaticMethods
    {
        /// <summary>
        /// Each CurrencyTableId in data must have an entry in tableToBaseCurrency, or the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public static List<CurrencyRateLookup> GetCurrencyRateLookups(List<CurrencyRate> data, HashSet<int> reportingCurrencies, Dictionary<int, int> tableToBaseCurrency, DateTime? previousDate, DateTime? nextDate, int? filterCurrencyId)
        {
            // NOTE: WB-29845 - reverted this back to 100 to not break currency rate conversion and UI.
            int maxCurrencyPrecisionFactor = 100;

            DateComparer? comparer = new DateComparer();
            HashSet<(int tableId, int fromId, int toId, DateTime startDate)>? lookup = new HashSet<(int tableId, int fromId, int toId, DateTime startDate)>();
            // Rates are grouped per table and per currency and sorted by StartDate, because the
            // binary searches below rely on that ordering.
            Dictionary<int, Dictionary<int, List<CurrencyRate>>>? byTable = data.GroupBy(x => x.CurrencyTableId).ToDictionary(x => x.Key, y => y.GroupBy(x => x.CurrencyId).ToDictionary(x => x.Key, yy => yy.OrderBy(z => z.StartDate).ToList()));

            foreach (CurrencyRate? row in data.OrderBy(x => x.CurrencyId).ThenBy(x => x.StartDate))
            {
                // are there extra currencyIds in the same currencytable, we can then map up to
                if (byTable.ContainsKey(row.CurrencyTableId))
                {
                    Dictionary<int, List<CurrencyRate>>? currencies = byTable[row.CurrencyTableId];
                    foreach (int otherCurrencyId in currencies.Keys)
                    {
                        // skip self as this is taken care of previously
                        if (otherCurrencyId == row.CurrencyId)
                        {
                            continue;
                        }

                        // filter down to rates with that currency specified
                        if (filterCurrencyId.HasValue && otherCurrencyId != filterCurrencyId.Value && row.CurrencyId != filterCurrencyId.Value)
                        {
                            continue;
                        }


                        List<CurrencyRate>? other = currencies[otherCurrencyId];

                        // Finds the other currency's rate in effect on row.StartDate. A miss gives
                        // the complement of the insertion point, so ~index - 1 is the last earlier
                        // rate.
                        int searchIndex = other.BinarySearch(row, comparer);
                        if (searchIndex < 0)
                        {
                            searchIndex = ~searchIndex - 1;
                        }

                        // When the other currency has no rate before this row, the walk starts at
                        // its first rate instead.
                        if (searchIndex < 0)
                        {
                            searchIndex = 0;
                        }

                        // walk the array until we either hit the end or we hit a conflict
                        for (int i = searchIndex; i < other.Count; i++)
                        {
                            CurrencyRate? otherRow = other[i];
                            (int tableId, int firstCurrencyId, int secondCurrencyId, DateTime dateTime) key = (row.CurrencyTableId, row.CurrencyId, otherRow.CurrencyId, new DateTime(Math.Max(row.StartDate.Ticks, otherRow.StartDate.Ticks)));

                            // we want to skip dates before previousDate if it is specified
                            if (previousDate.HasValue && key.dateTime < previousDate.Value)
                            {
                                continue;
                            }

                            // Rows are visited per currency in date order, so hitting an existing
                            // key means later dates were already added from an earlier row.
                            if (lookup.Contains(key))
                            {
                                break;
                            }

                            lookup.Add(key);
                        }
                    }
                }
            }

            DateTime minDate = new DateTime(1900, 1, 1);

            // Identity rows are dated 1900-01-01, so they are only produced when previousDate does
            // not exclude that date.
            if (!previousDate.HasValue || previousDate <= minDate)
            {
                foreach (int id in byTable.Keys)
                {
                    foreach (int currencyId in byTable[id].Keys)
                    {
                        // if we are filtering, skip all others
                        if (filterCurrencyId.HasValue && currencyId != filterCurrencyId.Value)
                        {
                            continue;
                        }

                        // add the same currency group:
                        // e.g. SEK to SEK always has factor 1
                        (int tableId, int firstCurrencyId, int secondCurrencyId, DateTime dateTime) key = (id, currencyId, currencyId, minDate);
                        lookup.Add(key);
                    }
                }
            }

            List<CurrencyRateLookup>? final = new List<CurrencyRateLookup>();

            // generate the missing pieces of information
            // e.g. from: 01/01 to: 01/01 -> Factor: 1, Rate: 100
            // e.g. from: 02/01 to: 02/02 -> factor: Value(100)/rate(How much you buy for 100 of the dependent currency), Rate: My revaluation rate
            //          ( the final result of this is that it is always X target currency is worth 1 of the serviced debitor client/creditor supplier currency )
            foreach ((int tableId, int firstCurrencyId, int secondCurrencyId, DateTime dateTime) lookupValue in lookup)
            {
                DateTime maxDate = new DateTime(9999, 12, 31);

                CurrencyRateLookup? item = new CurrencyRateLookup
                {
                    CurrencyTableId = lookupValue.tableId,
                    FromCurrencyId = lookupValue.firstCurrencyId,
                    ToCurrencyId = lookupValue.secondCurrencyId,
                    FromDate = lookupValue.dateTime,
                    ReportingCurrency = reportingCurrencies.Contains(lookupValue.secondCurrencyId)
                };

                // Same-currency rows are dropped whenever nextDate is before 9999-12-31, because
                // their ToDate is always that maximum.
                if (lookupValue.firstCurrencyId == lookupValue.secondCurrencyId)
                {
                    // if we specify a nextDate and this date falls outside of that range then continue. We are filtering down to certain rows we care about. 
                    // We can't skip deriving the from date because we want the correct from date for the same currency id. We do skip it above in the reporting though.
                    if (nextDate.HasValue && nextDate.Value < maxDate)
                    {
                        continue;
                    }

                    // we have no idea what the end date should be
                    item.ToDate = maxDate;
                    item.Factor = 1;
                    item.Rate = maxCurrencyPrecisionFactor;
                    final.Add(item);
                }
                else
                {
                    int baseCurrencyId = tableToBaseCurrency[lookupValue.tableId];

                    // Searching for the day after the period start finds the first rate that
                    // begins later, which ends this period.
                    CurrencyRate? date = new CurrencyRate
                    {
                        StartDate = lookupValue.dateTime.AddDays(1)
                    };

                    Dictionary<int, List<CurrencyRate>>? rates = byTable[lookupValue.tableId];

                    // are we dealing with the base currencyid?
                    if (lookupValue.firstCurrencyId == baseCurrencyId || lookupValue.secondCurrencyId == baseCurrencyId)
                    {
                        int otherCurrencyId = lookupValue.firstCurrencyId == baseCurrencyId ? lookupValue.secondCurrencyId : lookupValue.firstCurrencyId;
                        List<CurrencyRate>? otherTable = rates[otherCurrencyId];

                        int index = otherTable.BinarySearch(date, comparer);
                        if (index < 0)
                        {
                            index = ~index;
                        }

                        // The period ends the day before the next rate starts. For example, a next
                        // rate on 2024-03-01 gives ToDate 2024-02-29. With no later rate, ToDate
                        // stays 9999-12-31.
                        if (index < otherTable.Count)
                        {
                            maxDate = otherTable[index].StartDate;
                            maxDate = maxDate.AddDays(-1);
                        }

                        if (nextDate.HasValue && nextDate.Value < maxDate)
                        {
                            continue;
                        }

                        // The rate before the found index is the one in effect for the period. The
                        // key date is never before that currency's first rate, so index is at
                        // least 1 here.
                        CurrencyRate? otherRow = otherTable[index - 1];

                        item.ToDate = maxDate;
                        // Rates are quoted per 100 of the currency. From the base the stored rate
                        // is used as is. Toward the base it is inverted: a rate of 50 gives
                        // 100*100/50 = 200.
                        item.Rate = Round(lookupValue.firstCurrencyId == baseCurrencyId ? otherRow.Rate : (maxCurrencyPrecisionFactor * maxCurrencyPrecisionFactor) / otherRow.Rate);
                        // Factor is 100 / Rate. For example, Rate 200 gives Factor 0.5.
                        item.Factor = Round(maxCurrencyPrecisionFactor / item.Rate!.Value);

                        final.Add(item);
                    }
                    else
                    {
                        List<CurrencyRate>? firstCurrencyRates = rates[lookupValue.firstCurrencyId];
                        List<CurrencyRate>? otherCurrencyRates = rates[lookupValue.secondCurrencyId];

                        int firstIndex = firstCurrencyRates.BinarySearch(date, comparer);
                        int secondIndex = otherCurrencyRates.BinarySearch(date, comparer);
                        if (firstIndex < 0)
                        {
                            firstIndex = ~firstIndex;
                        }

                        if (secondIndex < 0)
                        {
                            secondIndex = ~secondIndex;
                        }

                        if (firstIndex < firstCurrencyRates.Count)
                        {
                            maxDate = firstCurrencyRates[firstIndex].StartDate;
                            maxDate = maxDate.AddDays(-1);
                        }

                        if (secondIndex < otherCurrencyRates.Count)
                        {
                            // The cross period ends at whichever of the two currencies changes
                            // rate first.
                            maxDate = new DateTime(Math.Min(maxDate.Ticks, otherCurrencyRates[secondIndex].StartDate.AddDays(-1).Ticks));
                        }

                        if (nextDate.HasValue && nextDate.Value < maxDate)
                        {
                            continue;
                        }

                        // there will always be at least 2 rows because we have otherwise skipped out
                        CurrencyRate? first = firstCurrencyRates[firstIndex - 1];
                        CurrencyRate? second = otherCurrencyRates[secondIndex - 1];

                        item.ToDate = maxDate;
                        // Cross rate through the base: first rate 50 and second rate 200 give 100
                        // * (200 / 50) = 400.
                        item.Rate = Round(maxCurrencyPrecisionFactor * (second.Rate / first.Rate));
                        item.Factor = Round(maxCurrencyPrecisionFactor / item.Rate.Value);

                        final.Add(item);
                    }
                }
            }

            return final;
        }

        /// <summary>
        /// Thirteen decimal places keep the division results at a fixed precision.
        /// </summary>
        private static decimal Round(decimal value)
        {
            return Math.Round(value, 13);
        }

        /// <summary>
        /// Orders rates by StartDate only, so a binary search can match a rate from any currency by
        /// its date.
        /// </summary>
        private sealed class DateComparer : IComparer<CurrencyRate>
        {
            public int Compare(CurrencyRate x, CurrencyRate y)
            {
                if (x.StartDate < y.StartDate)
                {
                    return -1;
                }

                if (x.StartDate > y.StartDate)
                {
                    return 1;
                }

                return 0;
            }
        }
    }
}
