/*
 * Builds a period report over a company's operating and group-calculation accounts, with an
 * optional same-period-last-year column. Get validates access and the financial year, sums
 * balances for the posting accounts reached from the active fixed profit accounts, and loads the
 * report rows. It stores the lookups, currency and last-year dates in instance fields, which
 * PopulateReportColumns then reads for each row. After that it drops operating rows that have no
 * balance when that option is set, and flips signs when asked. PopulateReportColumns must
 * therefore run only after every lookup and date field has been assigned.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.Report.Logic.DTO;
using WorkBook.Report.Logic.Extensions;
using WorkBook.Report.Module.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;
public class Report570DataService : TemplateReportService
{
    /// <summary>
    /// Per-request state written by Get and read by PopulateReportColumns. lastYearBalanceLookup is
    /// assigned only when ShowComparisonColumn is true.
    /// </summary>
    private InputParameters parameters;
    private Dictionary<int, string> accountDescriptionsLookup;
    private Dictionary<int, decimal> periodBalanceLookup;
    private Dictionary<int, decimal> lastYearBalanceLookup;
    private CurrencyDTO currency;
    private DateTime lastYearFromDate;
    private DateTime lastYearToDate;

    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<Report570DTO>> Get(Report570DataRequest request)
    {
        ReportParameterValues input = await GetParameterValues(request);
        parameters = SetReport570Parameters(input);
        // The finance-access check runs before the company is loaded. The company's currency,
        // calendar and year end are then used for the sums.
        await CheckAccessToFinance(parameters.CompanyId);
        Company? company = await Db.SingleByIdAsync<Company>(parameters.CompanyId);
        currency = await GetCurrency(company.CurrencyID);
        await CheckYearEnding(company.LastDayInFinancialYear, parameters.ToDate);

        var fixedAccountsParameters = new Extensions.FinancePostingFixedAccountSum.InputParameters(){
            CalendarLCID =  company.LCIDcalendar,
            CompanyId = company.Id,
            LCID = parameters.LCID,
            CurrencyId = company.CurrencyID,
            FromDate = parameters.FromDate,
            ToDate = parameters.ToDate
        };

        // Seeds are the active accounts flagged Fixed with the Profit type. Their ids are expanded
        // into posting account ids, and those are the accounts whose sums are taken.
        HashSet<int> fixedAccountsId =
            (await WBDb.Execute(sql =>
            {
                return sql.SelectAsync<Fin_AccountDTO>(x => x.Fixed == (ByteValues)true
                            && x.Type == (int)FinanceAccountType.Profit
                            && x.Inactive == (ByteValues)false);
            })).Select(y => y.AccId).ToHashSet();

        IEnumerable<int> fixedAccounts = await fixedAccountsId
            .GetPostingAccountIdsForCompanyAsync(this.WBDb);

        // Report rows are the company's Operating and GroupCalculation accounts. A Plan value of
        // 'K' marks a row as consolidated, and FilterAccountsWithHideFunction is applied to the
        // rows after the query runs.
        List<Report570DTO> groupCalcAccountList = (await WBDb.Execute((sql, expr) =>
        {
            var q = expr.CreateQuery<Fin_Account>()
                .Where(x => x.CompId == parameters.CompanyId
                            && (x.Type == (int)FinanceAccountType.Operating || x.Type == (int)FinanceAccountType.GroupCalculation))
                .ResultsIn<Report570DTO>(x => new
                {
                    x.AccId,
                    x.AccNo,
                    x.AccDesc,
                    x.Type,
                    x.Level,
                    x.LineNum,
                    x.CalcSum,
                    x.IsTotalChildAccount,
                    AccIsConsolidated=x.Plan == (ByteValues)'K'
                });

            q = q.OrderBy(o => o.LineNum);

            return sql.SelectAsync(q);
        })).FilterAccountsWithHideFunction<Report570DTO>()
            .ToList();

        accountDescriptionsLookup = await this.WBDb.GetAccountDescriptionDictionary(
            language: this.parameters.LCID!.Value,
            companyId: parameters.CompanyId);

        // DateTime.AddYears clamps an invalid day, so a leap-day date shifts to the last day of
        // February in the prior year.
        lastYearFromDate = parameters.FromDate.AddYears(-1);
        lastYearToDate = parameters.ToDate.AddYears(-1);

        periodBalanceLookup = await GetAccountSums(fixedAccountsParameters, fixedAccounts);
        if (parameters.ShowComparisonColumn)
        {
            // The comparison sums reuse every setting from the current period and replace only the
            // date range.
            var comparisonFixedAccountsParameters = fixedAccountsParameters with
            {
                FromDate = lastYearFromDate,
                ToDate = lastYearToDate
            };

            lastYearBalanceLookup = await GetAccountSums(comparisonFixedAccountsParameters, fixedAccounts);
        }

        // This must run after both lookups and the last-year dates are set, because
        // PopulateReportColumns reads those fields.
        groupCalcAccountList.ForEach(x => PopulateReportColumns(x));

        List<Report570DTO> result = groupCalcAccountList.OrderBy(x => x.LineNum).ToList();

        // Only Operating rows can be dropped, and group-calculation rows always stay. A null
        // PerBal means the account had no sum or a zero sum. With the comparison column on, a row
        // is dropped only when both columns are null.
        if (parameters.OnlyShowAccountsWithBalance) result.RemoveAll(x =>
        {
            if (x.AccType!= (int)FinanceAccountType.Operating)
            {
                return false;
            }

            if (parameters.ShowComparisonColumn)
            {
                if (!x.PerBal.HasValue && !x.LastYearPerBal.HasValue)
                {
                    return true;
                }
            }
            else
            {
                if (!x.PerBal.HasValue)
                {
                    return true;
                }
            }

            return false;
        });

        // Multiplying a null balance by -1 leaves it null, so rows without a value stay empty.
        if (parameters.SignTurnAround)
        {
            const int signDirection = -1;
            foreach (Report570DTO item in result)
            {
                if (parameters.ShowComparisonColumn)
                {
                    item.PerBal = item.PerBal * signDirection;
                    item.LastYearPerBal = item.LastYearPerBal * signDirection;
                }
                else
                {
                    item.PerBal = item.PerBal * signDirection;
                }
            }
        }

        return result;
    }

    private Report570DTO PopulateReportColumns(Report570DTO account)
    {
        // A non-empty description from the language lookup replaces the account's own description.
        accountDescriptionsLookup.TryGetValue(account.AccId, out string? customAccountDescription);
        account.AccDesc = string.IsNullOrEmpty(customAccountDescription) ? account.AccDesc : customAccountDescription;

        account.CurrencyCode = currency.IsoCode;
        account.FromDate = parameters.FromDate;
        account.ToDate = parameters.ToDate;

        account.LastYearFromDate = lastYearFromDate;
        account.LastYearToDate = lastYearToDate;

        // A zero or missing sum leaves PerBal null, so zero and missing look the same. Rounding is
        // banker's rounding to two places: 12.345 becomes 12.34 and 12.355 becomes 12.36.
        if (periodBalanceLookup.TryGetValue(account.AccId, out decimal balance) && balance != decimal.Zero)
        {
            balance = decimal.Round(balance, 2, MidpointRounding.ToEven);
            account.PerBal = balance;
        }

        // The ShowComparisonColumn test is evaluated first. That keeps lastYearBalanceLookup from
        // being read when it was never assigned.
        if (parameters.ShowComparisonColumn &&
            lastYearBalanceLookup.TryGetValue(account.AccId, out balance) && balance != decimal.Zero)
        {
            balance = decimal.Round(balance, 2, MidpointRounding.ToEven);
            account.LastYearPerBal = balance;
        }

        return account;
    }

    private InputParameters SetReport570Parameters(ReportParameterValues inputParameters)
    {
        // The "InclZero" value fills OnlyShowAccountsWithBalance. LCID is always set here, and Get
        // depends on that when it uses LCID!.Value.
        return new InputParameters
        {
            CompanyId = inputParameters.Get<int>("CompId"),
            FromDate = inputParameters.Get<DateTime>("FromDate"),
            ToDate = inputParameters.Get<DateTime>("ToDate"),
            LCID = inputParameters.Get<int>("LCID"),
            OnlyShowAccountsWithBalance = inputParameters.Get<bool>("InclZero"),
            SignTurnAround = inputParameters.Get<bool>("SignTurnAround"),
            ShowComparisonColumn = inputParameters.Get<bool>("ShowComparisonColumn"),
            ShowOnlySumAccounts = inputParameters.Get<bool>("ShowSumOnly")
        };
    }

    private struct InputParameters
    {
        public int CompanyId { get; set; }

        public int? LCID { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public bool OnlyShowAccountsWithBalance { get; set; }

        public bool SignTurnAround { get; set; }

        public bool ShowComparisonColumn { get; set; }

        public bool ShowOnlySumAccounts { get; set; }
    }
}
