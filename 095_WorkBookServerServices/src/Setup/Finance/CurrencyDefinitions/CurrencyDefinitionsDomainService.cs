/*
 * Exposes currency setup to clients as an authenticated, employee-only domain service over a LINQ
 * to SQL data context. Query methods return ordered or filtered sets of currencies, currency
 * tables, companies, rates and master ISO codes. Insert and delete methods only queue changes on
 * the context for the later submit. Update methods instead attach the client entity against its
 * original from the change set and submit at once. Rates and tables are added through stored
 * procedures whose return codes are checked, and InsertCurrencyAndCurrencyRates chains a currency
 * insert with one such procedure call per rate table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;


namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
    [EnableClientAccess()]
    [RequiresAuthenticationAttribute]
    [RequiresRoleAttribute("Employee")]
    public class CurrencyDefinitionsDomainService : WorkBookDomainService<CurrencyDefinitionsDataClassesDataContext>
    {
        public IQueryable<Currency> GetCurrencies()
        {
            // Enumerating the ordered query materialises each currency so its IsoCode can be
            // trimmed of padding, e.g. a fixed-width "EUR " becomes "EUR". The same query is then
            // handed back for the caller to run again.
            var modifiedCurrencies = DataContext.Currencies.OrderBy(c => c.IsoCode).AsQueryable();
            foreach (var currency in modifiedCurrencies)
            {
                currency.IsoCode = currency.IsoCode.Trim();
            }

            return modifiedCurrencies.AsQueryable();
        }

        public void InsertCurrency(Currency currency)
        {
            DataContext.Currencies.InsertOnSubmit(currency);
        }

        public void UpdateCurrency(Currency currency)
        {
            try
            {
                // Attaching with the original from the change set lets LINQ to SQL compare old and
                // new values and apply its optimistic concurrency checks. The submit happens here,
                // inside the update, rather than being left to the end of the change set.
                this.DataContext.Currencies.Attach(currency, this.ChangeSet.GetOriginal(currency));
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                // On a conflict, KeepChanges refreshes the other members from the database while
                // keeping the client's changed values, then one retry submits. A second conflict
                // is not caught here.
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Ordered by IsoCode, but unlike GetCurrencies the codes are not trimmed.
        /// </summary>
        public IQueryable<Currency> GetCurrenciesWithIsoCode()
        {
            // Currency has a filter append to not include Blocked Currencies
            return DataContext.Currencies.Where(x => x.IsBlocked == false).OrderBy(z => z.IsoCode);
        }

        public IQueryable<CurrencyTable> GetCurrencyTables()
        {
            return DataContext.CurrencyTables.OrderBy(c => c.Name).AsQueryable();
        }

        public void DeleteCurrencyTable(CurrencyTable currencyTable)
        {
            // The client-sent table must be attached before DeleteOnSubmit can queue its delete
            // for the change set's submit.
            DataContext.CurrencyTables.Attach(currencyTable);
            DataContext.CurrencyTables.DeleteOnSubmit(currencyTable);

        }

        public void InsertCurrencyTable(CurrencyTable currencyTable)
        {
            DataContext.CurrencyTables.InsertOnSubmit(currencyTable);
        }

        public void UpdateCurrencyTable(CurrencyTable currencyTable)
        {
            try
            {
                // Same attach, immediate submit and single KeepChanges retry as UpdateCurrency.
                this.DataContext.CurrencyTables.Attach(currencyTable, this.ChangeSet.GetOriginal(currencyTable));
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }


        }

        public IQueryable<Comp> GetComps()
        {
            // Only rows whose IsActive is false are excluded.
            return DataContext.Comps.Where(c => c.IsActive != false).AsQueryable();
        }

        public Comp GetCompByCompId(int compId)
        {

            // Returns null when no company with this id passes the same IsActive filter as
            // GetComps.
            return DataContext.Comps.FirstOrDefault(c => c.CompID == compId && c.IsActive != false);
        }

        public void UpdateComp(Comp comp)
        {
            try
            {
                // Same attach, immediate submit and single KeepChanges retry as UpdateCurrency.
                this.DataContext.Comps.Attach(comp, this.ChangeSet.GetOriginal(comp));
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        public IQueryable<RateTable> GetRateTables()
        {
            // Each row pairs a currency table with the ISO code of its base currency, and the
            // inner join drops tables whose BaseCurrencyId matches no currency. Rate always starts
            // at 1, e.g. a table with base EUR yields (its id, its name, EUR, 1).
            List<RateTable> rateTables = new List<RateTable>();
            var currencyTablesQuery = DataContext.CurrencyTables.Join(
                DataContext.Currencies,
                ct => ct.BaseCurrencyId,
                c => c.CurrencyID,
                (ct, c) => new { ct.Name, c.IsoCode, ct.CurrencyTableId });

            foreach (var e in currencyTablesQuery)
            {
                rateTables.Add(new RateTable
                {
                    CurrencyTableID = e.CurrencyTableId,
                    Name = e.Name,
                    IsoCode = e.IsoCode,
                    Rate = 1m
                });
            }

            return rateTables.AsQueryable();
        }

        public void DeleteRateTable(RateTable rateTable)
        {

        }

        public void InsertRateTable(RateTable rateTable)
        {

        }

        public void UpdateRateTable(RateTable rateTable)
        {

        }


        public IQueryable<CurrencyMaster> GetCurrencyMasters()
        {
            //get ISOCodes in CurrencyMaster that do not exist in Currency
            var currencyMasters = DataContext.CurrencyMasters
                                             .Where(cm => !DataContext.Currencies.Select(c => c.IsoCode).Contains(cm.ISOCode))
                                             .OrderBy(cm => cm.ISOCode);

            // Returned unexecuted, so the Contains filter runs in the database as part of the
            // caller's query.
            return currencyMasters.AsQueryable();
        }

        public void DeleteCurrencyMaster(CurrencyMaster currencyMaster)
        {

        }


        /// <summary>
        /// The left join keeps every currency, even one with no rate in this table. Per currency,
        /// ValidFrom is the latest StartDate and CurrentRate the rate of a row with that StartDate,
        /// e.g. a rate of 1.1 from one date and 1.2 from a later date give 1.2 with the later date.
        /// </summary>
        public IQueryable<LatestCurrencyRateTable> GetLatestCurrencyRateTables(int currencyTableID)
        {
            //Merged this complex linq statement into one query (avoiding enumerating several times)
            var latestCurrencyRateTablesQuery =
                (from c in DataContext.Currencies
                 from j in DataContext.CurrencyRates.Where(j => j.CurrencyID == c.CurrencyID &&
                     j.CurrencyTableId == currencyTableID).DefaultIfEmpty()
                 group j by new { c.IsoCode, c.CurrencyName, c.CurrencyID } into g
                 select new
                 {
                     CurrencyID = g.Key.CurrencyID,
                     IsoCode = g.Key.IsoCode,
                     CurrencyName = g.Key.CurrencyName,
                     CurrentRate = (g.Where(a => a.StartDate == g.Max(b => b.StartDate)).FirstOrDefault()).Rate,
                     ValidFrom = g.Max(a => a.StartDate)
                 }
                    );

            // The query is materialised into LatestCurrencyRateTable objects, so callers receive
            // an in-memory set rather than a live query.
            List<LatestCurrencyRateTable> latestCurrencyRateTables = new List<LatestCurrencyRateTable>();

            foreach (var currencyRateTable in latestCurrencyRateTablesQuery)
            {
                latestCurrencyRateTables.Add(new LatestCurrencyRateTable
                {
                    CurrencyID = currencyRateTable.CurrencyID,
                    IsoCode = currencyRateTable.IsoCode,
                    CurrencyName = currencyRateTable.CurrencyName,
                    CurrencyRate = currencyRateTable.CurrentRate,
                    ValidFrom = currencyRateTable.ValidFrom
                });
            }

            return latestCurrencyRateTables.AsQueryable();
        }

        public IQueryable<CurrencyRate> GetAllCurrencyRates()
        {
            return DataContext.CurrencyRates.AsQueryable();
        }


        /// <summary>
        /// Selects the rates of one currency in one table, newest StartDate first.
        /// </summary>
        public IQueryable<CurrencyRate> GetCurrencyRatesByCurrencyTableAndCurrencyID(int currencyTableID, int currencyID)
        {
            //Changed IQueryable<CurrencyRate> to var. It has to be a select new  {cr = j} to remove an EntitySet not found
            var returnCurrencyRates =

                     (from c in DataContext.Currencies
                      from j in DataContext.CurrencyRates.Where(j => j.CurrencyID == c.CurrencyID).DefaultIfEmpty()
                      select new { c, cr = j })
                        .Where(x => x.cr.CurrencyTableId == currencyTableID && x.c.CurrencyID == currencyID)
                        .OrderByDescending(x => x.cr.StartDate)
                        .Select(x => x.cr)
                      .AsQueryable();

            // The loop returns the query as soon as it meets a non-null rate. If the left join
            // yields only null rows or nothing, the empty list is returned instead, so a result
            // with no real rate comes back empty.
            List<CurrencyRate> selectCurrencyRates = new List<CurrencyRate>();
            //evil check for result in new set 
            foreach (var cr in returnCurrencyRates)
            {
                if (cr != null)
                {
                    return returnCurrencyRates.AsQueryable();
                }
            }
            return selectCurrencyRates.AsQueryable();
        }

        public void DeleteCurrencyRate(CurrencyRate currencyRate)
        {
            // As with currency tables, the rate is attached first so its delete can be queued.
            DataContext.CurrencyRates.Attach(currencyRate);
            DataContext.CurrencyRates.DeleteOnSubmit(currencyRate);
        }

        public void InsertCurrencyRate(CurrencyRate currencyRate)
        {
            DataContext.CurrencyRates.InsertOnSubmit(currencyRate);
        }

        public void UpdateCurrencyRate(CurrencyRate currencyRate)
        {
            try
            {
                // Same attach, immediate submit and single KeepChanges retry as UpdateCurrency.
                this.DataContext.CurrencyRates.Attach(currencyRate, this.ChangeSet.GetOriginal(currencyRate));
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }
        public int GetCountOfUsedCurrencyTable(int selectedCurrencyTableID)
        {
            // Counts every company pointing at this table, whatever its IsActive value, unlike
            // GetComps.
            return DataContext.Comps.Where(c => c.CurrencyTableID == selectedCurrencyTableID).Count();
        }

        /// <summary>Adds the new currency and its rate in each currency table, from today; answers the currency's id.</summary>
        [Invoke]
        public int InsertCurrencyAndCurrencyRates(Currency currency, List<RateTable> rateList)
        {
            // The currency is submitted first so the database assigns CurrencyID before the rate
            // procedure needs it. Each rate then starts today, and a rate with no value is stored
            // as 0.
            DataContext.Currencies.InsertOnSubmit(currency);
            DataContext.SubmitChanges();
            foreach (var rate in rateList)
            {
                CurrencyAddRate(CurrentUser.UserID, rate.CurrencyTableID, currency.CurrencyID, rate.Rate ?? 0m, DateTime.Today);
            }
            return currency.CurrencyID;
        }

        [Invoke]
        public int CurrencyAddRate(int userId, int currencyTableId, int currencyId, decimal rate, DateTime startDate)
        {
            int? currencyRateId = default(int?);

            // The procedure writes the new rate id into the ref argument. A nonzero return code is
            // passed to ThrowExceptionFromErrorID before the cast below is reached.
            int returnValue = DataContext.CurrencyAddRate(CurrentUser.UserID, currencyTableId, currencyId, rate, startDate, ref currencyRateId);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }

            return (int)currencyRateId;
        }

        public int AddCurrencyTable(int baseCurrencyId, string name)
        {
            int? currencyTableId = 0;
            // The procedure's return value is checked, as in CurrencyAddRate.
            int returnValue = DataContext.CurrencyTableAdd(CurrentUser.UserID, baseCurrencyId, name, ref currencyTableId);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }

            // Casting the nullable id throws InvalidOperationException if the procedure left it
            // null.
            return (int)currencyTableId;
        }


    }
}
