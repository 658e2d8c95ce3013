/*
 * Builds a balance report at a single date for the company's sum and drift accounts, with an
 * optional column one year earlier. Get first takes balances at ToDate for the posting accounts
 * reached from the active fixed profit accounts. It then picks the first retained-earnings account
 * with a non-zero balance and finds the rows that account sums from. The current-year entry total,
 * and the prior-year total when the comparison column is on, is added to those rows. Lookups, sums
 * and dates live in instance fields, so PopulateReportColumns and the later steps depend on Get
 * assigning them in order.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Report.Logic.DTO;
using WorkBook.Report.Logic.Extensions;
using WorkBook.Report.Module.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

public class Report572DataService : TemplateReportService
{
    /// <summary>
    /// Per-request state written by Get. lastYearBalanceLookup, lastYearOperatingAccountsBalanceSum
    /// and toDateComparison are assigned only when ShowComparisonColumn is true.
    /// </summary>
    private InputParameters parameters;
    private Dictionary<int, decimal> balanceLookup;
    private Dictionary<int, string> accountDescriptionsLookup;
    private Dictionary<int, decimal> lastYearBalanceLookup;
    private decimal operatingAccountsBalanceSum;
    private decimal lastYearOperatingAccountsBalanceSum;
    private CurrencyDTO currency;
    private DateTime toDateComparison;

    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<Report572DTO>> Get(Report572DataRequest request)
    {
        ReportParameterValues input = await GetParameterValues(request);
        parameters = SetReport572Parameters(input);

        await CheckAccessToFinance(parameters.CompanyId);
        Company? company = await Db.SingleByIdAsync<Company>(parameters.CompanyId);
        currency = await GetCurrency(company.CurrencyID);
        await CheckYearEnding(company.LastDayInFinancialYear, parameters.ToDate);

        // FromDate and ToDate are both set to the report date, so GetAccountSums is asked for
        // balances at that one date and not over a range.
        var fixedAccountsParameters = new Extensions.FinancePostingFixedAccountSum.InputParameters(){
            CalendarLCID =  company.LCIDcalendar,
            CompanyId = company.Id,
            LCID = parameters.LCID,
            CurrencyId = company.CurrencyID,
            FromDate = parameters.ToDate,
            ToDate = parameters.ToDate
        };


        HashSet<int> fixedAccountsId =
        (await WBDb.Execute(sql =>
        {
            return sql.SelectAsync<Fin_AccountDTO>(x => x.Fixed == (ByteValues)true
                && x.Type == (int)FinanceAccountType.Profit
                && x.Inactive == (ByteValues)false);
        })).Select(y => y.AccId).ToHashSet();

        var fixedAccounts = await fixedAccountsId
            .GetPostingAccountIdsForCompanyAsync(this.WBDb);

        balanceLookup = await GetAccountSums(fixedAccountsParameters, fixedAccounts);

        if (parameters.ShowComparisonColumn)
        {
            // The comparison date is kept in toDateComparison because the prior-year entry window
            // below ends on it.
            var toDateLastYear = parameters.ToDate.AddYears(-1);
            toDateComparison = toDateLastYear;

            var comparisonFixedAccountsParameters = fixedAccountsParameters with
            {
                FromDate = toDateLastYear,
                ToDate = toDateLastYear
            };

            lastYearBalanceLookup = await GetAccountSums(comparisonFixedAccountsParameters, fixedAccounts);
        }

        accountDescriptionsLookup = await this.WBDb.GetAccountDescriptionDictionary(
            language: parameters.LCID!.Value,
            companyId: parameters.CompanyId);

        // The candidates are every account whose type is RetainedEarnings or
        // CalculatedRetainedEarnings. The first one with a non-zero current balance is chosen.
        List<int> retainedEarningsAccountIds = (await WBDb.SelectAsync<Fin_AccountDTO>
            (x => x.Type == (int)FinanceAccountType.RetainedEarnings || x.Type == (int)FinanceAccountType.CalculatedRetainedEarnings))
            .Select(x => x.AccId)
            .ToList();

        // Casting to int? makes FirstOrDefault return null when no candidate matches. Without the
        // cast it would return 0, which could be taken for a real account id.
        int? retainedEarningsAccountId = retainedEarningsAccountIds
            .Cast<int?>()
            .FirstOrDefault(id => balanceLookup.TryGetValue(id!.Value, out decimal value) && value != 0);

        HashSet<int> sumFromIdsOfRetainedEarningsAccount = new();

        // Without a chosen account the set stays empty, and no row receives the added result
        // below.
        if (retainedEarningsAccountId.HasValue)
        {
            // The posting-calculation rows of the chosen account are read, skipping those whose
            // source is a single Account or NoCalc. Their non-null source ids are the report rows
            // the account sums from.
            sumFromIdsOfRetainedEarningsAccount =
                (await WBDb.ScalarColumnAsync<int?>(x => x
                        .From<Fin_PostCalc>()
                        .Where(pc => pc.AccId == retainedEarningsAccountId.Value)
                        .And(pc => pc.CompId == company.Id)
                        .And(pc => pc.PostAmountFrom != (ByteValues)CalcFromType.Account
                            && pc.PostAmountFrom != (ByteValues)CalcFromType.NoCalc)
                        .Select(pc => pc.PostAmountFromId)))
                .Where(id => id.HasValue)
                .Select(id => id!.Value)
                .ToHashSet();
        }

        DateTime toDateLastYearFileEnding = await GetLastYearFileEnding(company.LastDayInFinancialYear, parameters.ToDate);

        // Only accounts with a non-zero balance at ToDate are summed. The window runs from the day
        // after the value returned by GetLastYearFileEnding up to and including ToDate.
        operatingAccountsBalanceSum = await GetAccountsBalanceSum(
            balanceLookup
                .Where(kv => kv.Value != decimal.Zero)
                .Select(kv => kv.Key),
            toDateLastYearFileEnding.AddDays(1),
            parameters.ToDate);
        if (parameters.ShowComparisonColumn)
        {
            // The prior-year window is that same window moved back one year, ending on
            // toDateComparison.
            lastYearOperatingAccountsBalanceSum = await GetAccountsBalanceSum(
                lastYearBalanceLookup
                    .Where(kv => kv.Value != decimal.Zero)
                    .Select(kv => kv.Key),
                toDateLastYearFileEnding.AddYears(-1).AddDays(1),
                toDateComparison);
        }

        // Rows are the company's Drift and sum-type accounts. Ordering is applied in the query,
        // and no separate sort runs afterwards.
        List<Report572DTO> groupCalcAccountList = (await WBDb.Execute((sql, expr) =>
        {
            var q = expr.CreateQuery<Fin_Account>()
                .Where(x => x.CompId == parameters.CompanyId
                            && (x.Type == (int)FinanceAccountType.Drift
                                || x.Type == (int)FinanceAccountType.SumOfRest
                                || x.Type == (int)FinanceAccountType.SumOfProfit
                                || x.Type == (int)FinanceAccountType.SumOfBalance
                                || x.Type == (int)FinanceAccountType.SumOfAlineasGross
                                || x.Type == (int)FinanceAccountType.SumOfHiddenBalance
                                || x.Type == (int)FinanceAccountType.SumOfAlineasNet))
                .OrderBy(x => x.LineNum)
                .ResultsIn<Report572DTO>(x => new
                {
                    x.AccId,
                    x.AccNo,
                    x.AccDesc,
                    x.Type,
                    x.Level,
                    x.LineNum,
                    x.CalcSum,
                    x.IsTotalChildAccount,
                    x.AccIsConsolidated
                });
            return sql.SelectAsync(q);
        })).ToList();

        // This must run after balanceLookup, lastYearBalanceLookup and the description lookup are
        // set, because it reads them.
        groupCalcAccountList.ForEach(x => PopulateReportColumns(x));

        // Nothing is found when retainedEarningsAccountId is null or that account is not one of
        // the loaded rows. In that case Drift rows keep their own Level.
        var retainedEarningsAccount = groupCalcAccountList
            .FirstOrDefault(x => x.AccId == retainedEarningsAccountId);

        if (retainedEarningsAccount != null)
        {
            foreach (var account in groupCalcAccountList)
            {
                if (account.AccType == (int)FinanceAccountType.Drift)
                {
                    account.Level = retainedEarningsAccount.Level;
                }
            }
        }

        // The current-year result is added to each row the retained-earnings account sums from.
        // A null UltBal counts as zero when the added result is non-zero.
        groupCalcAccountList.Where(x => sumFromIdsOfRetainedEarningsAccount.Contains(x.AccId))
            .ToList()
            .ForEach(item =>
            {
                if (operatingAccountsBalanceSum != decimal.Zero)
                {
                    item.UltBal = (item.UltBal ?? decimal.Zero) + operatingAccountsBalanceSum;
                }
                if (parameters.ShowComparisonColumn && lastYearOperatingAccountsBalanceSum != decimal.Zero)
                {
                    item.UltBalLastYear = (item.UltBalLastYear ?? decimal.Zero) + lastYearOperatingAccountsBalanceSum;
                }
            });

        // Drift rows are always kept. Any other row is removed when every column shown is null,
        // whether it never had a balance or had only zero.
        groupCalcAccountList.RemoveAll(x =>
        {
            if (x.AccType == (int)FinanceAccountType.Drift)
            {
                return false;
            }

            if (parameters.ShowComparisonColumn)
            {
                if (!x.UltBal.HasValue && !x.UltBalLastYear.HasValue)
                {
                    return true;
                }
            }
            else
            {
                if (!x.UltBal.HasValue)
                {
                    return true;
                }
            }

            return false;
        });

        // A null balance stays null when multiplied, so removed or empty values are unaffected.
        if (parameters.SignTurnAround)
        {
            const int signDirection = -1;
            foreach (Report572DTO item in groupCalcAccountList)
            {
                item.UltBal *= signDirection;
                if (parameters.ShowComparisonColumn)
                {
                    item.UltBalLastYear *= signDirection;
                }
            }
        }

        return groupCalcAccountList;
    }

    private Report572DTO PopulateReportColumns(Report572DTO account)
    {
        accountDescriptionsLookup.TryGetValue(account.AccId, out string? customAccountDescription);
        account.AccDesc = string.IsNullOrEmpty(customAccountDescription) ? account.AccDesc : customAccountDescription;

        account.ToDate = parameters.ToDate;
        account.CurrencyCode = currency.IsoCode;

        // Zero or missing balances leave UltBal null. Non-zero values are rounded to two places
        // with banker's rounding, so 7.125 becomes 7.12.
        if (balanceLookup.TryGetValue(account.AccId, out decimal balance) && balance != decimal.Zero)
        {
            balance = decimal.Round(balance, 2, MidpointRounding.ToEven);

            account.UltBal = balance;
        }

        if (parameters.ShowComparisonColumn &&
            lastYearBalanceLookup.TryGetValue(account.AccId, out balance) && balance != decimal.Zero)
        {
            balance = decimal.Round(balance, 2, MidpointRounding.ToEven);

            account.UltBalLastYear = balance;
        }

        return account;
    }

    /// <summary>
    /// Runs one sum query per account, with both dates inclusive. A null sum, meaning the account
    /// has no entries, is skipped, and an empty id list returns 0. For example, sums of 100, null
    /// and -40 give 60.
    /// </summary>
    private async Task<decimal> GetAccountsBalanceSum(
        IEnumerable<int> ids,
        DateTime startDate,
        DateTime toDate)
    {
        decimal sum = 0;
        foreach (int accountId in ids)
        {
            decimal? balance = await this.WBDb.SumAsync<Fin_DocumentEntryDTO, decimal?>(x =>
                x.AccId == accountId
                && x.EntryDate >= startDate
                && x.EntryDate <= toDate);

            if (balance.HasValue)
            {
                sum += balance.Value;
            }
        }

        return sum;
    }

    private InputParameters SetReport572Parameters(ReportParameterValues inputParameters)
    {
        // The "InclZero" value fills OnlyShowAccountsWithBalance. LCID is always set here, and Get
        // depends on that when it uses LCID!.Value.
        return new InputParameters
        {
            CompanyId = inputParameters.Get<int>("CompId"),
            ToDate = inputParameters.Get<DateTime>("ToDate"),
            LCID = inputParameters.Get<int>("LCID"),
            OnlyShowAccountsWithBalance = inputParameters.Get<bool>("InclZero"),
            SignTurnAround = inputParameters.Get<bool>("SignTurnAround"),
            ShowComparisonColumn = inputParameters.Get<bool>("ShowComparisonColumn")
        };
    }

    private struct InputParameters
    {
        public int CompanyId { get; set; }

        public int? LCID { get; set; }

        public DateTime ToDate { get; set; }

        public bool OnlyShowAccountsWithBalance { get; set; }

        public bool SignTurnAround { get; set; }

        public bool ShowComparisonColumn { get; set; }
    }
}
