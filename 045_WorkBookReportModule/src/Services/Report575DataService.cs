/*
 * Builds a balance comparison report for one company, setting balances for the span from the
 * comparison date to the current date against balances at the comparison date. Get reads the
 * request into the parameters field, checks finance access and currency, loads the report rows,
 * and then fills the description, balance and comparison lookups that PopulateReportColumns reads
 * for each row. When SeparateRetainedEarnings returns a non-empty second list, two sums of earlier
 * balances are added onto the matching rows. Rows with no balance are then pruned, and the rest
 * are returned ordered by LineNumber. The instance fields hold per-request state, so
 * PopulateReportColumns only gives correct results after Get has filled them in this order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Report.DataAccess;
using WorkBook.Report.Logic.Finance.FinanceReports;
using WorkBook.Report.Module.Extensions;
using WorkBook.Report.Module.Extensions.Finance;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

public class Report575DataService : TemplateReportService
{
    /// <summary>
    /// Request values converted once by SetReport575Parameters and read by every later step of Get
    /// and by PopulateReportColumns.
    /// </summary>
    private struct InputParameters
    {
        public int CompanyId
        {
            get;
            set;
        }

        public int? LCID
        {
            get;
            set;
        }

        public DateTime CurrentDate
        {
            get;
            set;
        }

        public DateTime ComparisonDate
        {
            get;
            set;
        }

        public bool OnlyShowAccountsWithBalance
        {
            get;
            set;
        }

        public bool SignTurnAround
        {
            get;
            set;
        }
    }

    private InputParameters parameters;

    /// <summary>
    /// Balance per account id for ComparisonDate through CurrentDate; an account missing from it
    /// gets a PeriodBalance of zero.
    /// </summary>
    private Dictionary<int, decimal> balanceLookup;

    /// <summary>
    /// Starts empty so lookups by account id work before Get replaces it with the language-specific
    /// descriptions.
    /// </summary>
    private Dictionary<int, string> accountDescriptionsLookup = new Dictionary<int, string>();

    /// <summary>
    /// Balance per account id for the single day range ComparisonDate to ComparisonDate, feeding
    /// ComparisonPeriodBalance.
    /// </summary>
    private Dictionary<int, decimal> comparisonBalanceLookup;

    /// <summary>
    /// Sum of balances up to the day before ComparisonDate over the first collection from
    /// SeparateRetainedEarnings; it is added to PeriodBalance only on rows whose account is in the
    /// second list.
    /// </summary>
    private decimal operatingAccountsBalanceSum;

    /// <summary>
    /// Counterpart of operatingAccountsBalanceSum that is added to ComparisonPeriodBalance on the
    /// same rows.
    /// </summary>
    private decimal comparisonAccountsBalanceSum;

    /// <summary>
    /// Currency code returned by ValidateReportCurrency and stamped on every row.
    /// </summary>
    private string currencyCode;

    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<Report575DTO>> Get(Report575DataRequest request)
    {
        // The parameters field must be set first, because the access check, the date check and
        // every query below read it.
        parameters = SetReport575Parameters(await GetParameterValues(request));
        await CheckAccessToFinance(parameters.CompanyId);
        // CurrentDate must be on or after ComparisonDate; an earlier CurrentDate is rejected before
        // any data is read.
        if (parameters.CurrentDate < parameters.ComparisonDate)
        {
            throw MessageException(WorkBook.Shared.Constants.MessageEnum.BOK_valid_Rapport27);
        }
        currencyCode = await this.ValidateReportCurrency(parameters.CompanyId, null);
        // Report rows as of CurrentDate; their account ids decide which accounts every later
        // lookup covers.
        List<Report575DTO> reportColumns = await GetFinanceQueryResult<Report575DTO>(new Report575FinanceAccountPeriodBalance(parameters.CompanyId, parameters.LCID, parameters.CurrentDate, accountFilter: null));
        // This is a deferred sequence over reportColumns and is enumerated again by each consumer;
        // all uses come before the final RemoveAll, so they see every row.
        IEnumerable<int> accountIds = reportColumns.Select((Report575DTO x) => x.AccountId);
        accountDescriptionsLookup = await this.AccountDescriptionsByLanguage(new FinanceReportExtensions.GeneralFinanceMethodParameters
        {
            AccountIds = accountIds,
            LCID = parameters.LCID
        });
        // Both sum calls use the same accounts and differ only in FromDate and ToDate; for
        // example, comparison 1 Jan and current 31 Mar give 1 Jan to 31 Mar here and 1 Jan to 1
        // Jan for the comparison lookup.
        balanceLookup = await this.GetFinancePostingSumAmount(new FinancePostingFixedAccountSum.InputParameters
        {
            CompanyId = parameters.CompanyId,
            AccountIds = accountIds.ToList(),
            FromDate = parameters.ComparisonDate,
            ToDate = parameters.CurrentDate,
            CurrencyId = null,
            YearlyBalance = true,
            MultiCurrencySupport = false
        });
        comparisonBalanceLookup = await this.GetFinancePostingSumAmount(new FinancePostingFixedAccountSum.InputParameters
        {
            CompanyId = parameters.CompanyId,
            AccountIds = accountIds.ToList(),
            FromDate = parameters.ComparisonDate,
            ToDate = parameters.ComparisonDate,
            CurrencyId = null,
            YearlyBalance = true,
            MultiCurrencySupport = false
        });
        var mappedAccounts = await GetFinanceAccountMappedToTypes(parameters.CompanyId, new List<WorkBook.Shared.Constants.FinanceAccountType>
        {
            WorkBook.Shared.Constants.FinanceAccountType.RetainedEarnings
        });
        // Every account mapped to the retained-earnings type, passed on so
        // SeparateRetainedEarnings can split the report rows.
        List<int> retainedEarningAccountIds = mappedAccounts.RetainedEarnings.Select(x => x.AccountId).ToList();
        var lookup = await SeparateRetainedEarnings(reportColumns, retainedEarningAccountIds);
        // The carry-over sums are only needed when some report account falls in the second list,
        // because they are added to no other rows.
        if (lookup.Item2.Count != 0)
        {
            // Hash set for constant-time membership tests while filtering the returned sums.
            HashSet<int> accountIdHashSet = lookup.Item1.ToHashSet();
            var tmpOperatingAccountSumBalance = await this.GetFinancePostingSumAmount(new FinancePostingFixedAccountSum.InputParameters
            {
                CompanyId = parameters.CompanyId,
                AccountIds = lookup.Item1.ToList(),
                FromDate = null,
                ToDate = parameters.ComparisonDate.AddDays(-1.0),
                CurrencyId = null
            });
            // The loop walks a copy made by ToDictionary, so entries can be removed from the
            // original without invalidating the enumeration; afterwards only accounts in the first
            // collection remain.
            foreach (KeyValuePair<int, decimal> keyValuePair in tmpOperatingAccountSumBalance.ToDictionary((KeyValuePair<int, decimal> x) => x.Key, (KeyValuePair<int, decimal> y) => y.Value))
            {
                if (!accountIdHashSet.Contains(keyValuePair.Key))
                {
                    tmpOperatingAccountSumBalance.Remove(keyValuePair.Key);
                }
            }
            // An empty result gives a sum of zero, so the rows in the second list are then left
            // unchanged.
            operatingAccountsBalanceSum = tmpOperatingAccountSumBalance.Sum((KeyValuePair<int, decimal> x) => x.Value);
            var tmpComparisonOperatingAccountSumBalance = await this.GetFinancePostingSumAmount(new FinancePostingFixedAccountSum.InputParameters
            {
                CompanyId = parameters.CompanyId,
                AccountIds = lookup.Item1.ToList(),
                FromDate = null,
                ToDate = parameters.ComparisonDate.AddDays(-1.0),
                CurrencyId = null
            });
            foreach (KeyValuePair<int, decimal> keyValuePair2 in tmpComparisonOperatingAccountSumBalance.ToDictionary((KeyValuePair<int, decimal> x) => x.Key, (KeyValuePair<int, decimal> y) => y.Value))
            {
                if (!accountIdHashSet.Contains(keyValuePair2.Key))
                {
                    tmpComparisonOperatingAccountSumBalance.Remove(keyValuePair2.Key);
                }
            }
            comparisonAccountsBalanceSum = tmpComparisonOperatingAccountSumBalance.Sum((KeyValuePair<int, decimal> x) => x.Value);
        }
        // PopulateReportColumns overwrites PeriodBalance and ComparisonPeriodBalance, so it has to
        // run before the carry-over sums are added below.
        reportColumns.ForEach(delegate(Report575DTO x)
        {
            PopulateReportColumns(x);
        });
        // First throws InvalidOperationException when the company has no account mapped to
        // retained earnings, so at least one mapping is required.
        int retainedEarningsAccountId = mappedAccounts.RetainedEarnings.First().AccountId;
        Report575DTO parentAccount = reportColumns.FirstOrDefault((Report575DTO x) => x.AccountId == retainedEarningsAccountId);
        reportColumns.ForEach(delegate(Report575DTO item)
        {
            item.FromDate = parameters.ComparisonDate;
            item.ToDate = parameters.CurrentDate;
            item.ComparisonAsOfDate = parameters.ComparisonDate;
            item.CurrentAsOfDate = parameters.CurrentDate;
            // After the carry-over sums are added, the difference and percentage are recomputed,
            // because PopulateReportColumns computed them from the unadjusted balances.
            if (lookup.Item2.Contains(item.AccountId))
            {
                item.PeriodBalance += operatingAccountsBalanceSum;
                item.ComparisonPeriodBalance += comparisonAccountsBalanceSum;
                UpdateDifferenceAmountAndPercentage(item);
            }
        });
        // Rows of AccountType 2 are always kept; any other row is dropped only when both its
        // period and comparison balances are exactly zero.
        reportColumns.RemoveAll((Report575DTO x) => x.AccountType != 2 && x.PeriodBalance == 0m && x.ComparisonPeriodBalance == 0m);
        return (from x in reportColumns
            orderby x.LineNumber
            select x).ToList();
    }

    /// <summary>
    /// Fills one row from the lookups and parameters and returns the same instance. Balances are
    /// rounded to two places with banker's rounding before any sign flip, so 10.125 becomes 10.12
    /// and 10.135 becomes 10.14.
    /// </summary>
    private Report575DTO PopulateReportColumns(Report575DTO account)
    {
        decimal balance = default;
        accountDescriptionsLookup.TryGetValue(account.AccountId, out var accountDescription);
        // The lookup description wins when it is non-empty; otherwise the description already on
        // the row is kept.
        account.AccountDescription = (string.IsNullOrEmpty(accountDescription) ? account.AccountDescription : accountDescription);
        account.ToDate = parameters.CurrentDate;
        account.FromDate = parameters.ComparisonDate;
        account.CurrentAsOfDate = parameters.CurrentDate;
        account.ComparisonAsOfDate = parameters.ComparisonDate;
        account.CurrencyCode = currencyCode;
        // A missing account leaves balance at zero from the out parameter, so the row shows 0
        // rather than failing.
        if (balanceLookup.TryGetValue(account.AccountId, out balance) && balance != 0m)
        {
            balance = decimal.Round(balance, 2, MidpointRounding.ToEven);
        }
        // With SignTurnAround a balance of 250.40 is reported as -250.40.
        account.PeriodBalance = (parameters.SignTurnAround ? (balance * -1m) : balance);
        // Resetting balance keeps the period value from leaking into the comparison value when the
        // second lookup misses.
        balance = default(decimal);
        if (comparisonBalanceLookup.TryGetValue(account.AccountId, out balance) && balance != 0m)
        {
            balance = decimal.Round(balance, 2, MidpointRounding.ToEven);
        }
        account.ComparisonPeriodBalance = (parameters.SignTurnAround ? (balance * -1m) : balance);
        UpdateDifferenceAmountAndPercentage(account);
        return account;
    }

    /// <summary>
    /// Sets the difference as period minus comparison and the percentage as a plain ratio to the
    /// comparison balance: period 150 and comparison 100 give 50 and 0.5. A zero difference always
    /// gives 0, even when both balances are zero.
    /// </summary>
    private Report575DTO UpdateDifferenceAmountAndPercentage(Report575DTO account)
    {
        account.DifferenceAmount = account.PeriodBalance - account.ComparisonPeriodBalance;
        if (account.DifferenceAmount == 0m)
        {
            account.DifferencePercentage = 0m;
            return account;
        }
        // When the comparison balance is zero and the difference is not, for example period 40 and
        // comparison 0, the percentage is cleared to null instead of dividing by zero.
        if (account.ComparisonPeriodBalance != 0m)
        {
            account.DifferencePercentage = account.DifferenceAmount.Value / account.ComparisonPeriodBalance.Value;
        }
        else if (account.DifferencePercentage.HasValue)
        {
            account.DifferencePercentage = null;
        }
        return account;
    }

    /// <summary>
    /// Maps named request parameters onto the struct. LCID is read as an int and lifted into the
    /// nullable property, so it always holds a value here.
    /// </summary>
    private InputParameters SetReport575Parameters(ReportParameterValues inputParameters)
    {
        return new InputParameters
        {
            CompanyId = inputParameters.Get<int>("CompId"),
            CurrentDate = inputParameters.Get<DateTime>("CurrentDate"),
            ComparisonDate = inputParameters.Get<DateTime>("ComparisonDate"),
            LCID = inputParameters.Get<int>("LCID"),
            OnlyShowAccountsWithBalance = inputParameters.Get<bool>("InclZero"),
            SignTurnAround = inputParameters.Get<bool>("SignTurnAround")
        };
    }
}
