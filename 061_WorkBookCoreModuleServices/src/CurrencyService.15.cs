/*
 * Imports currency rates quoted against one reference currency and writes them into currency rate
 * tables, restating each rate in the base currency of every selected table. The import first
 * validates the request, then checks the involved currencies against the database, resolves the
 * target tables and their base currencies, derives one rate per currency and table, and saves each
 * rate in its own transaction. A background job marking the affected currencies and tables as
 * dirty is queued in a finally block, so it is queued even when a save fails. The maintenance
 * overload runs a stored procedure and can send a completion notification.
 */
namespace WorkBook.Core.Module.Services;

public partial class CurrencyService : WorkBookService
{
    public async Task<List<CurrencyRate>> Put(CurrencyRatesImportRequest request)
    {
        // A null or empty rate list returns an empty result before any validation or database
        // access.
        if ((request.Rates?.Count ?? 0) == 0)
            return [];

        if (string.IsNullOrEmpty(request.ReferenceCurrencyCode))
            throw new WorkBookServerException("ReferenceCurrencyCode is required");

        SqlParametersValidator.ValidateDateTime(request.ValidFrom, nameof(request.ValidFrom));

        // Seeded with the reference code so that the reference currency also goes into the
        // database existence checks below.
        var usedCurrencies = new HashSet<string>() { request.ReferenceCurrencyCode };
        foreach (var rate in request.Rates)
        {
            if (rate.CurrencyCode == request.ReferenceCurrencyCode)
                throw new WorkBookServerException("You cannot provide an explicit rate for the ReferenceCurrencyCode");
            if (string.IsNullOrEmpty(rate.CurrencyCode))
                throw new WorkBookServerException("One or more rates do not have a value in the field: CurrencyCode");
            if (!rate.Factor.HasValue && !rate.Rate.HasValue)
                throw new WorkBookServerException($"Either {nameof(CurrencyRateImport.Factor)} or {nameof(CurrencyRateImport.Rate)} must be provided for the imported rate {rate.CurrencyCode}");
            // Zero is rejected because a missing Factor is derived as 100 / Rate. A null value
            // compares unequal to 0, so only an explicit zero fails here.
            if (rate.Rate == 0 || rate.Factor == 0)
                throw new WorkBookServerException($"{nameof(CurrencyRateImport.Rate)} or {nameof(CurrencyRateImport.Factor)} of 0 is not accepted, but was provided for currency {rate.CurrencyCode}");
            // Factor is derived only when absent, so when both values are given the Factor is used
            // and the Rate is ignored. For example, Rate 4 gives Factor 100 / 4 = 25.
            if (!rate.Factor.HasValue)
                rate.Factor = 100 / rate.Rate;
            if (usedCurrencies.Contains(rate.CurrencyCode))
                throw new WorkBookServerException("Duplicate rates provided for currency " + rate.CurrencyCode);
            usedCurrencies.Add(rate.CurrencyCode);
        }

        // Check for currencies with the same code in the system
        var currenciesExpression = Db.From<CurrencyDTO>();
        currenciesExpression.WBIn(x => x.IsoCode, usedCurrencies);
        // The grouped query works on a clone so that the original expression stays a plain row
        // query for the select below.
        var duplicateCurrenciesExpression = currenciesExpression.Clone();
        duplicateCurrenciesExpression.Select(x => x.IsoCode);
        duplicateCurrenciesExpression.GroupBy(x => x.IsoCode);
        duplicateCurrenciesExpression.Having("COUNT(*) > 1");
        var duplicateCurrencies = await Db.WBSelectAsync<CurrencyDTO, string>(duplicateCurrenciesExpression);

        if (duplicateCurrencies.Count > 0)
            throw new WorkBookServerException("The following duplicate currency codes exist in the system and need to be corrected in order to import rates for them: " + string.Join(", ", duplicateCurrencies));

        var currencies = await Db.WBSelectAsync(currenciesExpression);
        // ToDictionary throws on duplicate keys, which is why duplicate ISO codes in the system
        // are rejected first.
        var currenciesByIsoCode = currencies.ToDictionary(x => x.IsoCode);
        // When SkipMissingIsoCodes is set, rates for unknown codes pass validation and are dropped
        // later, when per-table rates are built.
        if (!request.SkipMissingIsoCodes)
        {
            // Check if we have any missing currencies in the database
            var missingCurrencies = usedCurrencies.Where(x => !currenciesByIsoCode.ContainsKey(x));
            if (missingCurrencies.Any())
                throw new WorkBookServerException("The following currency codes are not added to the system: " + string.Join(", ", missingCurrencies));
        }

        List<CurrencyTable> allCurrencyTables;
        // With no table ids given, every table is targeted and the ids are written back into the
        // request so that the dirty job in the finally block covers them all.
        if ((request.CurrencyTableIds?.Count ?? 0) == 0)
        {
            allCurrencyTables = await Db.SelectAsync<CurrencyTable>();
            request.CurrencyTableIds = allCurrencyTables.Select(x => x.Id).ToList();
        }
        else
        {
            var currencyTablesExpression = Db.From<CurrencyTable>();
            currencyTablesExpression.WBIn(x => x.Id, request.CurrencyTableIds);
            allCurrencyTables = await Db.WBSelectAsync(currencyTablesExpression);

            // Requested ids that matched no table are reported together in a single error.
            var invalidRateTableIds = request.CurrencyTableIds.Except(allCurrencyTables.Select(x => x.Id));
            if (invalidRateTableIds.Any())
                throw new WorkBookServerException("The following currency rate table ids are invalid: " + string.Join(", ", invalidRateTableIds.Select(x => x.ToString())));
        }

        var baseCurrenciesExpression = Db.From<CurrencyDTO>();
        baseCurrenciesExpression.WBIn(x => x.Id, allCurrencyTables.Select(x => x.BaseCurrencyId));
        var baseCurrencies = await Db.WBSelectAsync(baseCurrenciesExpression);
        var baseCurrencyIsoCodes = baseCurrencies.Select (x => x.IsoCode).ToWBHashSet();

        // Several tables can share a base currency, so each base currency id maps to the ids of
        // all tables using it. Every base currency here was looked up from a table, so every
        // lookup below finds a key.
        var baseCurrenciesByCurrencyIds = baseCurrencies
            .Join(allCurrencyTables, x => x.Id, y => y.BaseCurrencyId, (x, y) => new
            {
                CurrencyId = x.Id,
                CurrencyTableId = y.Id
            })
            .GroupBy(x => x.CurrencyId)
            .ToDictionary(x => x.Key, y => y.Select(z => z.CurrencyTableId));
     
        // These are imported rates for currencies that serve as a table base. They are needed to
        // turn other rates into cross rates for tables whose base is not the reference currency.
        var baseCurrencyRates = new Dictionary<string, CurrencyRateImport>();

        foreach (var rate in request.Rates)
        {
            if (baseCurrencyIsoCodes.Contains(rate.CurrencyCode))
                baseCurrencyRates[rate.CurrencyCode] = rate;
        }

        // Calculate rates that are derived from other currencies
        var rates = new List<CurrencyRatePutRequest>();
        // Every base currency is paired with every imported rate, and at most one of the three
        // cases below applies to each pair.
        foreach (var baseCurrency in baseCurrencies)
        {
            foreach (var rate in request.Rates)
            {
                if (!currenciesByIsoCode.TryGetValue(rate.CurrencyCode, out var currency))
                {
                    // Skip rates for currencies that are not defined
                    continue;
                }

                // Tables based on the reference currency take the imported factor unchanged.
                if (baseCurrency.IsoCode == request.ReferenceCurrencyCode)
                {
                    rates.AddRange(baseCurrenciesByCurrencyIds[baseCurrency.Id].Select(x => new CurrencyRatePutRequest()
                    {
                        CurrencyId = rate.CurrencyCode == request.ReferenceCurrencyCode ? baseCurrency.Id : currency.Id,
                        CurrencyTableId = x,
                        Rate = rate.CurrencyCode == request.ReferenceCurrencyCode ? 1 : rate.Factor!.Value,
                        ValidFrom = request.ValidFrom
                    }));
                }
                else if (baseCurrency.IsoCode == rate.CurrencyCode)
                {
                    // The rate's currency is itself the table base, so the row written is for the
                    // reference currency, using the same factor, and only if the reference
                    // currency exists in the system.
                    if (currenciesByIsoCode.ContainsKey(request.ReferenceCurrencyCode))
                    {
                        rates.AddRange(baseCurrenciesByCurrencyIds[baseCurrency.Id].Select(x => new CurrencyRatePutRequest()
                        {
                            CurrencyId = currenciesByIsoCode[request.ReferenceCurrencyCode].Id,
                            CurrencyTableId = x,
                            Rate = rate.Factor!.Value,
                            ValidFrom = request.ValidFrom
                        }));
                    }
                } else {
                    // The cross rate is derived through the base currency's own imported factor.
                    // For example, factor 50 with a base factor 200 gives 50 * 200 / 100 = 100. If
                    // no rate was imported for the base currency, these tables get nothing for
                    // this currency.
                    if (baseCurrencyRates.TryGetValue(baseCurrency.IsoCode, out var baseCurrencyRate))
                    {
                        rates.AddRange(baseCurrenciesByCurrencyIds[baseCurrency.Id].Select(x => new CurrencyRatePutRequest()
                        {
                            CurrencyId = currency.Id,
                            CurrencyTableId = x,
                            Rate = rate.Factor!.Value * baseCurrencyRate.Factor!.Value / 100,
                            ValidFrom = request.ValidFrom
                        }));
                    }
                }
            }
        }
        
        List<CurrencyRate> newRates = [];
        HashSet<int> updatedCurrencies = [];

        try
        {
            // Each rate is saved in a separate transaction. A failure stops the loop, and later
            // rates are not attempted.
            foreach (var rate in rates)
            {
                rate.Rate = Math.Round(rate.Rate, 12, MidpointRounding.AwayFromZero); // Round to 12 decimal places to avoid floating point precision issues
                await this.CreateTransactionAsync(async () =>
                {
                    var response = await this.ExecuteMessageCommand(new CurrencyRatePutRequest()
                    {
                        CurrencyId = rate.CurrencyId,
                        CurrencyTableId = rate.CurrencyTableId,
                        Rate = rate.Rate,
                        ValidFrom = rate.ValidFrom,
                    });
                    newRates.Add((CurrencyRate)response.Value.Dto);
                    // Only currencies whose save completed are recorded, and only these go to the
                    // dirty job.
                    updatedCurrencies.Add(rate.CurrencyId);
                });
            }
        }
        finally
        {
            // Runs after success or failure, always with the full table list but only the updated
            // currencies, starting from ValidFrom.
            CreateBackgroundWork(new CreateMessageQueueRequest()
            {
                Request = new InsertJobIsDirtyCurrencyRequest()
                {
                    CurrencyTableIds = [.. request.CurrencyTableIds],
                    CurrencyIds = [.. updatedCurrencies],
                    FromDate = request.ValidFrom
                },
                Verb = "POST"
            });
        }

        return newRates;
    }

    public async Task<bool> Put(CurrencyMaintenanceRequest request)
    {
        using (var cmd = this.Db.SqlProc("CurrencyMaintenance", new { }))
        {
            // The timeout is given in seconds, so the procedure may run for up to an hour.
            cmd.CommandTimeout = 3600; // 1 hour
            await cmd.ExecuteNonQueryAsync();
        }

        // The notification is sent only when the comment is non-empty, and only after the
        // procedure has finished without throwing.
        if (!string.IsNullOrEmpty(request.NotifyOnCompletionComment))
        {
            _connectionReuser.ReuseConnection();
            await this.CreateTransactionAsync(async () =>
            {
                var message = await WBCreateMessageAsync(new GetMessageRequest
                {
                    NotificationTypeEnum = NotificationTypeEnum.CurrencyQuotationsSucceeded
                });

                await this.WBPostAsync(new SendMessageCommand()
                {
                    Message = message,
                });
            });
        }

        // True is returned whenever the procedure did not throw.
        return true;
    }

}
