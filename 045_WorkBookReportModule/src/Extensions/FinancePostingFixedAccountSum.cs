using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;

namespace WorkBook.Report.Module.Extensions
{
    /// <summary>
    /// Summation of finance postings has two access paths.
    ///     - SummationVisualization
    ///     - AccountBalanceLookup
    /// </summary>
    public static partial class FinancePostingFixedAccountSum
    {
        /// <summary>
        /// Shared filter for the balance lookup and the currency factor. ToDate is also the date
        /// used for the exchange rate.
        /// </summary>
        public struct InputParameters
        {
            public int CompanyId;
            public List<int> AccountIds;
            public int? CurrencyId;
            public DateTime? FromDate;
            public DateTime ToDate;
            public DateTime? StartDate;
            public bool YearlyBalance;
            public bool MultiCurrencySupport;
            /// <summary>The company's calendar language and the report's language (reports 570 and 572).</summary>
            public int? CalendarLCID;
            public int? LCID;
        }

        public async static Task<Dictionary<int, decimal>> GetFinancePostingSumAmount(this WorkBookService service, InputParameters inputParameters)
        {
            var summationAccounts = await service.SummationAccountsBalance(inputParameters.AccountIds);
            // The posting accounts under the requested summation accounts are looked up as well,
            // so that each summation total has all of its postings.
            var lookupParameters = inputParameters;
            lookupParameters.AccountIds = inputParameters.AccountIds.Concat(summationAccounts.Values.SelectMany(x => x)).Distinct().ToList();
            var balanceLookup = await service.GetAccountBalanceLookup(lookupParameters);
            // Each requested id is treated as a possible summation account. Ids that have no
            // posting accounts under them keep whatever balance the lookup already gave.
            foreach (var summationAccount in inputParameters.AccountIds)
            {
                if (summationAccounts.ContainsKey(summationAccount))
                {
                    foreach (var postingAccount in summationAccounts[summationAccount])
                    {
                        // A summation account with no posting row of its own starts at zero, so
                        // the sum below can add to it.
                        if (!balanceLookup.ContainsKey(summationAccount))
                            balanceLookup.Add(summationAccount, 0);

                        decimal postingAmount;
                        // Posting accounts that are missing from the lookup add nothing, rather
                        // than throwing.
                        if (balanceLookup.TryGetValue(postingAccount, out postingAmount))
                            balanceLookup[summationAccount] += postingAmount;
                    }
                    // Only summation totals are rounded, to 2 decimals with banker's rounding:
                    // 10.005 becomes 10.00 and 10.015 becomes 10.02.
                    balanceLookup[summationAccount] = decimal.Round(balanceLookup[summationAccount], 2);
                }
            }
            return balanceLookup;
        }

        /// <summary>
        /// The balance of each account: the sum of the company's postings on it with a posting date up to ToDate (from
        /// FromDate when given, or for a YearlyBalance from StartDate when given), in the company currency, times the
        /// currency rate factor when a CurrencyId is given. Accounts without postings are not in the lookup. (Declared by
        /// no file of the first commit; written from its callers here and in FinanceReportExtensions.)
        /// </summary>
        public async static Task<Dictionary<int, decimal>> GetAccountBalanceLookup(this WorkBookService service, InputParameters inputParameters)
        {
            var query = service.Db.From<FinancePosting>();
            query.Where(x => x.CompanyId == inputParameters.CompanyId && x.PostDate <= inputParameters.ToDate);
            // A year-to-date balance counts from the year's start, with no lower bound when it is not given.
            var fromDate = inputParameters.YearlyBalance ? inputParameters.StartDate : inputParameters.FromDate;
            if (fromDate != null)
                query.Where(x => x.PostDate >= fromDate);
            query.WBIn(x => x.FinanceAccountId, inputParameters.AccountIds);
            query.GroupBy(x => x.FinanceAccountId);
            query.Select(x => new { x.FinanceAccountId, Amount = Sql.Sum(x.Amount) });

            var balances = await service.Db.SelectAsync<(int FinanceAccountId, decimal Amount)>(query);
            var factor = await service.GetCurrencyRateFactor(inputParameters);
            return balances.ToDictionary(x => x.FinanceAccountId, x => x.Amount * factor);
        }

        /// <summary>
        /// The sum of the balances of the accounts (only posting accounts carry postings, so a summation account among
        /// the ids adds nothing of its own).
        /// </summary>
        public async static Task<decimal> GetTotalAccountBalance(this WorkBookService service, InputParameters inputParameters)
        {
            return (await service.GetAccountBalanceLookup(inputParameters)).Values.Sum();
        }

        public async static Task<Dictionary<int, List<int>>> SummationAccountsBalance(this WorkBookService service, IEnumerable<int> accountIds)
        {
            var query = service.Db.From<FinanceAccountSummationVisualization>();
            // Filtering on the summation account returns every posting account under each
            // requested summation id.
            query.WBIn(x => x.SummationAccountId, accountIds);
            query.Select(x => new { x.SummationAccountId, x.PostingAccountId });

            // Groups the mapping rows into summation id → posting ids. For example, rows (100,1)
            // and (100,2) give {100: [1, 2]}.
            return (await service.Db.SelectAsync(query))
                .GroupBy(x => x.SummationAccountId)
                .ToDictionary(x => x.Key, x => x.Select(y => y.PostingAccountId).ToList());
        }

        /// <summary>
        /// Fetches the CurrencyRateFactor to convert posting to reporting currency.
        /// </summary>
        /// <param name="parameters">Input parameters</param>
        /// <returns>CurrencyRateFactor</returns>
        public async static Task<decimal> GetCurrencyRateFactor(this WorkBookService service, InputParameters parameters)
        {
            decimal factor = 1;
            // With no currency chosen, amounts stay in the company currency and the factor is 1.
            if (parameters.CurrencyId == null)
                return factor;

            var companyQuery = service.Db.From<Company>();
            companyQuery
                .Where(x => x.Id == parameters.CompanyId)
                .Select(x => new { x.CurrencyID, x.CurrencyTableID });
            // SingleAsync into a value tuple returns a tuple of zeros when the company row is
            // missing, rather than null.
            var companyCurrency = await service.Db.SingleAsync<(int CurrencyID, int CurrencyTableID)>(companyQuery);

            if (companyCurrency.CurrencyID != parameters.CurrencyId.Value)
            {
                // Conversion is only allowed into a currency flagged as a reporting currency. The
                // company's own currency skips this check.
                var isReportingCurrency = await service.Db.ExistsAsync<CurrencyDTO>(x => x.Id == parameters.CurrencyId && x.ReportingCurrency == true);
                if (!isReportingCurrency)
                    throw service.MessageException(MessageEnum.IsNotReportingCurrency);

                // The rate runs from the company currency to the requested currency, taken from
                // the company's currency table at ToDate.
                var lookupResult = await service.ResolveAsync<CurrencyRateLookupResult>(new CurrencyRateLookupRequest
                {
                    FromCurrency = companyCurrency.CurrencyID,
                    ToCurrency = parameters.CurrencyId.Value,
                    CurrencyTableId = companyCurrency.CurrencyTableID,
                    Date = parameters.ToDate
                });
                factor = lookupResult.Factor;
            }

            return factor;
        }

        public async static Task<string> ValidateReportCurrency(this WorkBookService service, int companyId, int? currencyId = null)
        {
            if (currencyId == null)
            {
                var companyQuery = service.Db.From<Company>()
                    .Where(x => x.Id == companyId)
                    .Select(x => x.CurrencyID);
                // When no currency is given, the company currency is used, and it must itself be a
                // reporting currency.
                int companyReportCurrencyID = await service.Db.ScalarAsync<int>(companyQuery);
                currencyId = companyReportCurrencyID;
            }

            var currency = await service.Db.SingleByIdAsync<CurrencyDTO>(currencyId);
            if (currency == null)
                throw service.MessageException(MessageEnum.CurrencyNotFound);

            if (!currency.ReportingCurrency)
                throw service.MessageException(MessageEnum.IsNotReportingCurrency);

            return currency.IsoCode;
        }
    }
}
