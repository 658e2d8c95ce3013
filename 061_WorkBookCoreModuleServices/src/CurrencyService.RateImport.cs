/*
 * Imports a batch of currency rates quoted against one reference currency and turns them into rate
 * rows for each selected currency table, converting each quote into that table's base currency.
 * The import Post validates the batch, the currency lookups and the table lookups, then derives
 * one CurrencyRatePutRequest per table and quoted currency. It writes each request in its own
 * transaction through PatchInternal or PutInternal. Currencies whose rates were inserted or
 * changed are collected and handed, in a finally block, to background work posting
 * InsertJobIsDirtyCurrencyRequest, which fans out into one dirty-marking request per currency and
 * table.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Abstract; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Security; (namespace held by no part)
using WorkBook.RestEngine;

namespace WorkBook.Core.Module.Services
{
    public partial class CurrencyService : WorkBookService
    {
        #region ImportRequest

        /// <summary>
        /// Returns the stored or updated CurrencyRate rows; every validation failure throws
        /// WorkBookServerException before any database write.
        /// </summary>
        [RequiresAnyRole("Agent", "1")]
        public async Task<List<CurrencyRate>> Post(CurrencyRatesImportRequest request)
        {
            // A null or empty Rates list returns an empty result without reading the database or
            // queueing background work.
            if ((request.Rates?.Count ?? 0) == 0)
            {
                return new List<CurrencyRate>();
            }

            if (string.IsNullOrEmpty(request.ReferenceCurrencyCode))
            {
                throw new WorkBookServerException("ReferenceCurrencyCode is required");
            }

            SqlParametersValidator.ValidateDateTime(request.ValidFrom, nameof(request.ValidFrom));

            // The set starts with the reference code, so the same set drives the currency lookup
            // below and checks that the reference currency exists along with the quoted ones.
            var isoCodes = new HashSet<string>()
            {
                request.ReferenceCurrencyCode
            };

            foreach (var rate in request.Rates)
            {
                // Check for invalid argument combinations
                if (rate.CurrencyCode == request.ReferenceCurrencyCode)
                {
                    throw new WorkBookServerException("You cannot provide an explicit rate for the ReferenceCurrencyCode");
                }

                if (string.IsNullOrEmpty(rate.CurrencyCode))
                {
                    throw new WorkBookServerException($"One or more rates do not have a value in the field: {nameof(rate.CurrencyCode)}");
                }

                if (rate.Factor == null && rate.Rate == null)
                {
                    throw new WorkBookServerException($"Either {nameof(rate.Factor)} or {nameof(rate.Rate)} must be provided for the imported rate {rate.CurrencyCode}");
                }

                // A nullable comparison is false for null, so only a value supplied as zero is
                // rejected here; a zero Rate would otherwise divide by zero on the next line.
                if (rate.Rate == 0 || rate.Factor == 0)
                {
                    throw new WorkBookServerException($"{nameof(rate.Rate)} or {nameof(rate.Factor)} of 0 is not accepted, but was provided for currency {rate.CurrencyCode}");
                }

                // When only Rate is given, Factor is derived as 100 / Rate, e.g. Rate 50 gives
                // Factor 2; a supplied Factor wins over Rate, and all later conversions use Factor
                // only.
                rate.Factor ??= 100 / rate.Rate.Value;

                // The reference code is already in the set but was rejected above, so a hit here
                // means the same CurrencyCode appears twice in Rates.
                if (isoCodes.Contains(rate.CurrencyCode))
                {
                    throw new WorkBookServerException($"Duplicate rates provided for currency {rate.CurrencyCode}");
                }

                isoCodes.Add(rate.CurrencyCode);
            }

            var currencyEv = Db.From<CurrencyDTO>();
            currencyEv.WBIn(x => x.IsoCode, isoCodes);

            // The grouping and HAVING clause go on a clone, so currencyEv stays a plain filter for
            // the full load below.
            var countEv = currencyEv.Clone();
            countEv.Select(x => x.IsoCode);
            countEv.GroupBy(x => x.IsoCode);
            countEv.Having("COUNT(*) > 1");

            // Returns ISO codes stored on more than one currency row; without this check
            // ToDictionary below would throw on a repeated key.
            var duplicateCodeCount = await Db.WBSelectAsync<CurrencyDTO, string>(countEv);
            if (duplicateCodeCount.Count > 0)
            {
                throw new WorkBookServerException($"The following duplicate currency codes exist in the system and need to be corrected in order to import rates for them: {string.Join(", ", duplicateCodeCount)}");
            }

            var currencies = (await Db.WBSelectAsync(currencyEv))
                .ToDictionary(x => x.IsoCode);

            // With SkipMissingIsoCodes set, unknown codes, the reference code included, are
            // tolerated; their rates are then dropped by the TryGetValue lookup in the build loop.
            if (!request.SkipMissingIsoCodes)
            {
                var missingIsoCodes = isoCodes.Where(x => !currencies.ContainsKey(x));
                if (missingIsoCodes.Any())
                {
                    throw new WorkBookServerException($"The following currency codes are not added to the system: {string.Join(", ", missingIsoCodes)}");
                }
            }

            List<CurrencyTable> currencyTables;
            // With no table ids given, every table is targeted, and the ids are written back to
            // the request so the dirty-marking work in the finally block covers all of them.
            if ((request.CurrencyTableIds?.Count ?? 0) == 0)
            {
                currencyTables = await Db.SelectAsync<CurrencyTable>();
                request.CurrencyTableIds = currencyTables.Select(x => x.Id).ToList();
            }
            else
            {
                var currencyTableEv = Db.From<CurrencyTable>();
                currencyTableEv.WBIn(x => x.Id, request.CurrencyTableIds);

                currencyTables = await Db.WBSelectAsync(currencyTableEv);

                // Except compares as sets, so repeated ids in the request are not reported; any id
                // without a matching table aborts the import.
                var unknownTableIds = request.CurrencyTableIds.Except(currencyTables.Select(x => x.Id));
                if (unknownTableIds.Any())
                {
                    throw new WorkBookServerException($"The following currency rate table ids are invalid: {string.Join(", ", unknownTableIds.Select(x => x.ToString()))}");
                }
            }

            var currencyByIdEv = Db.From<CurrencyDTO>();
            currencyByIdEv.WBIn(x => x.Id, currencyTables.Select(x => x.BaseCurrencyId));
            var currencyById = await Db.WBSelectAsync(currencyByIdEv);
            // currencyIds holds the ISO codes, not the ids, of the tables' base currencies, which
            // is what the rate filter below compares against.
            var currencyIds = currencyById.Select(x => x.IsoCode).ToWBHashSet();

            // Maps each base currency id to the ids of the tables built on it, e.g. two tables
            // based on the same currency give one key with two table ids; every currency in
            // currencyById has a key, so the indexing below finds one.
            var currencyTableCurrenciesById = currencyById.Join(currencyTables,
                        x => x.Id,
                        y => y.BaseCurrencyId,
                        (x, y) => new { CurrencyId = x.Id, CurrencyTableId = y.Id })
                .GroupBy(x => x.CurrencyId)
                .ToDictionary(x => x.Key, y => y.Select(z => z.CurrencyTableId));

            // Keeps only imported rates for currencies that are a base of some selected table;
            // these supply the numerator for cross rates.
            var isoCodeRates = new Dictionary<string, CurrencyRateImport>();
            foreach (var rate in request.Rates)
            {
                if (currencyIds.Contains(rate.CurrencyCode))
                {
                    isoCodeRates[rate.CurrencyCode] = rate;
                }
            }

            var rates = new List<CurrencyRatePutRequest>();
            foreach (var currency in currencyById)
            {
                // Iterate through all currency table currencies and check for relevant quotes
                foreach (var rate in request.Rates)
                {
                    if (currencies.TryGetValue(rate.CurrencyCode, out CurrencyDTO? curr))
                    {
                        // Worked example with reference R, A at Rate 50 (Factor 2) and B at Rate
                        // 25 (Factor 4): on an R-based table B is stored as 100 / 4 = 25, the
                        // quote as given. On an A-based table, A's own quote stores R at 100 * 2 =
                        // 200, and B is cross-converted to 100 * (2 / 4) = 50. A base currency
                        // with no imported rate produces nothing.
                        if (currency.IsoCode == request.ReferenceCurrencyCode)
                        {
                            // Insert as implicit 1:1 rate against quote currency (reference currency)
                            rates.AddRange(
                                    currencyTableCurrenciesById[currency.Id].Select(currencyTableId => new CurrencyRatePutRequest
                                    {
                                        CurrencyTableId = currencyTableId,
                                        CurrencyId = currencies[rate.CurrencyCode].Id,
                                        Rate = 100 / rate.Factor.Value,
                                        StartDate = request.ValidFrom
                                    })
                                );
                        }
                        else if (currency.IsoCode == rate.CurrencyCode)
                        {
                            // Without the reference currency in the system there is no row to
                            // quote, so a base currency's own imported rate produces nothing.
                            if (currencies.ContainsKey(request.ReferenceCurrencyCode))
                            {
                                // Base currency, insert base quote currency (reference currency)
                                rates.AddRange(
                                        currencyTableCurrenciesById[currency.Id].Select(currencyTableId => new CurrencyRatePutRequest
                                        {
                                            CurrencyTableId = currencyTableId,
                                            CurrencyId = currencies[request.ReferenceCurrencyCode].Id,
                                            Rate = 100 * rate.Factor.Value,
                                            StartDate = request.ValidFrom
                                        })
                                    );
                            }
                            else
                            {
                                // We skip because we do not have an implicit baseline anymore. I.e. we simply provide all rates as provided
                            }
                        }
                        else if (isoCodeRates.TryGetValue(currency.IsoCode, out CurrencyRateImport? baseCurrencyRate))
                        {
                            // Convert baseline factor
                            rates.AddRange(
                                    currencyTableCurrenciesById[currency.Id].Select(currencyTableId => new CurrencyRatePutRequest
                                    {
                                        CurrencyTableId = currencyTableId,
                                        CurrencyId = currencies[rate.CurrencyCode].Id,
                                        Rate = 100 * (baseCurrencyRate.Factor.Value / rate.Factor.Value),
                                        StartDate = request.ValidFrom
                                    })
                                );
                        }
                        else
                        {
                            // Skip because not matching
                        }
                    }
                }
            }

            // newRates collects the written rows in processing order; updatedCurrencies collects
            // each currency id, once, whose rate was inserted or changed.
            var newRates = new List<CurrencyRate>();
            var updatedCurrencies = new HashSet<int>();
            try
            {
                // Each request runs in a separate CreateTransactionAsync call, so an exception
                // stops the loop after the earlier calls have completed.
                foreach (var rate in rates)
                {
                    // Round rate
                    rate.Rate = Math.Round(rate.Rate, 12, MidpointRounding.AwayFromZero);
                    // Rounding to 12 decimals (midpoints away from zero) and dropping the time
                    // make the lookup below match rows by table, currency and calendar day.
                    rate.StartDate = rate.StartDate.Date;

                    await CreateTransactionAsync(async () =>
                    {
                        // Atomic upsert
                        var existingEv = Db.WBFrom<CurrencyRate>(SqlServerTableHint.Serializable);
                        // The serializable hint holds range locks for the transaction, so the
                        // existence check and the following update or insert act as one upsert.
                        existingEv.Where(x => x.CurrencyTableId == rate.CurrencyTableId &&
                                               x.CurrencyId == rate.CurrencyId &&
                                               x.StartDate == rate.StartDate);

                        var existingRates = await Db.WBSelectAsync(existingEv);

                        // SingleOrDefault throws if more than one row matches the same table,
                        // currency and day.
                        var existingRate = existingRates.SingleOrDefault();
                        if (existingRate != null)
                        {
                            // Update
                            existingRate.Rate = rate.Rate;

                            (existingRate, bool changedRate) = await PatchInternal(new CurrencyRatesPatchRequest
                            {
                                Patch = CreatePatchDictionary(existingRate, ignoreDefaultValues: true) // Means only send non null and non empty values
                            }, false);

                            newRates.Add(existingRate);

                            // Only a patch that PatchInternal reports as changing the rate queues
                            // the currency for dirty marking.
                            if (changedRate)
                            {
                                updatedCurrencies.Add(rate.CurrencyId);
                            }
                        }
                        else
                        {
                            // Insert
                            newRates.Add(await PutInternal(rate,
                                    skipRebuild: false,
                                    allowInsertBaseCurrency: false,
                                    insertJobIsDirty: false));
                            // Inserts go through PutInternal with its own dirty marking off, since
                            // the finally block marks all collected currencies at once; an insert
                            // always counts as a change.
                            updatedCurrencies.Add(rate.CurrencyId);
                        }
                    });
                    
                }
            }
            finally
            {
                // Runs even when the loop throws, so currencies written before the failure still
                // have their jobs marked dirty; the work pairs every collected currency with every
                // targeted table from ValidFrom, which is not stripped to the date here.
                CreateBackgroundWork(new()
                {
                    Request = new InsertJobIsDirtyCurrencyRequest { CurrencyIds = updatedCurrencies.ToList(), CurrencyTableIds = request.CurrencyTableIds.ToList(), FromDate = request.ValidFrom },
                    Verb = HttpMethods.Post
                });
            }
            
            return newRates;
        }

        /// <summary>
        /// Expands the cross product of CurrencyIds and CurrencyTableIds into single
        /// InsertJobIsDirtyRateRequest posts, awaited one after another, e.g. 2 currencies and 3
        /// tables give 6 posts; an empty list on either side posts nothing.
        /// </summary>
        public async Task Post(InsertJobIsDirtyCurrencyRequest request)
        {
			foreach (var request1 in request.CurrencyIds.SelectMany(_=>request.CurrencyTableIds.Select(ctId=>
            	new InsertJobIsDirtyRateRequest { CurrencyTableId = ctId, CurrencyId = _, FromDate = request.FromDate })))
			{
				await Post(request1);
			}
		}

        #endregion

        #region Put

        /// <summary>
        /// Single-rate endpoint with PutInternal's defaults: the lookup rebuild runs, quotes for a
        /// table's base currency are refused and jobs are marked dirty.
        /// </summary>
        [RequiredRole("2")]
        public async Task<CurrencyRate> Put(CurrencyRatePutRequest request) => await PutInternal(request);

        private async Task<CurrencyRate> PutInternal(CurrencyRatePutRequest request, bool skipRebuild = false, bool allowInsertBaseCurrency = false, bool insertJobIsDirty = true)
        {
            SqlParametersValidator.ValidateDateTime(request.StartDate, nameof(request.StartDate));

            // Ensure we strip the time
            request.StartDate = request.StartDate.Date;

            // Unless the caller allows it, a table's own base currency cannot be quoted in that
            // table.
            if (!allowInsertBaseCurrency)
            {
                var baseCurrencyEv = Db.From<CurrencyTable>();
                baseCurrencyEv.Where(x => x.Id == request.CurrencyTableId && x.BaseCurrencyId == request.CurrencyId);

                if (await ServiceStackHacks.ExistsAsync(Db, baseCurrencyEv))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Exception_CurrencyService_CannotInsertQuotesForBaseCurrency));
                }
            }

            var existanceEv = Db.From<CurrencyRate>();
            existanceEv.Where(x => x.CurrencyTableId == request.CurrencyTableId &&
                                   x.CurrencyId == request.CurrencyId &&
                                   x.StartDate == request.StartDate);
            // An existing row for the same table, currency and day is an error here; only the
            // import's patch path updates such rows.
            if (await ServiceStackHacks.ExistsAsync(Db, existanceEv))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Exception_CurrencyTable_CurrencyQuoteExists));
            }

            if (request.Rate == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_CurrencyRate_RateCannotBeZero));
            }

            // The insert, the optional dirty marking and the rebuild run inside one
            // CreateTransactionAsync call, which returns the new row's id.
            var id = await CreateTransactionAsync(async () =>
            {
                var newId = (int)(await Db.ParameterizeInsertAsync(new CurrencyRate
                {
                    CurrencyId = request.CurrencyId,
                    CurrencyTableId = request.CurrencyTableId,
                    Rate = request.Rate,
                    StartDate = request.StartDate
                }, true, true));

                if (insertJobIsDirty)
                {
                    await Post(new InsertJobIsDirtyCurrencyRequest
                    {
                         CurrencyIds = new List<int>(1) { request.CurrencyId },
                        CurrencyTableIds = new List<int>(1) { request.CurrencyTableId },
                        FromDate = request.StartDate
                    });
                }

				if (!skipRebuild)
                {
                    // Rebuilds lookup data for this table and currency, passing the rate's start
                    // date as FromDate.
                    await Any(new CurrencyRateLookupTableRebuildRequest
                    {
                        CurrencyTableId     = request.CurrencyTableId,
                        CurrencyId          = request.CurrencyId,
                        FromDate            = request.StartDate
                    });
				}

                return newId;
            });
            // The row is read back through Get after the transaction call returns, so the caller
            // receives it as stored.
            return await Get(new CurrencyRateRequest { Id = id });
        }

        #endregion
    }
}
