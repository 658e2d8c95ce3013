/*
 * Builds the rows of a finance account report for one company over a date range, with balances for
 * the chosen period, the period just before it, the same period a year earlier and year-to-date
 * figures. Get resolves the request parameters, selects the accounts between two account line
 * numbers, and fills the private lookup fields with per-account sums from
 * GetFinancePostingSumAmount. PopulateReportColumns then copies those sums and the dates onto each
 * row, so Get must fill every lookup before calling it. The finished list is sorted by LineNum,
 * filtered by the request's flags and optionally sign-flipped.
 */
namespace WorkBook.Report.Module.Services;

using Report.Logic;
using Report.DataAccess;
using Shared.ServiceModel.Requests.Report;
using RestEngine;
// using RestEngine.Shared.Extensions; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.Date;
using WorkBook.RestEngine.Extensions;
using WorkBook.Report.Module.Extensions;
using WorkBook.Report.Module.Extensions.Finance;
using WorkBook.Shared.ServiceModel.DTO.Report;

/// <summary>
/// Service for getting data for Report 500
/// </summary>
public class Report500DataService : TemplateReportService
{
    /// <summary>
    /// Request-scoped state shared between Get and PopulateReportColumns. lastYearBalanceLookup
    /// stays null when the comparison column is off, and PopulateReportColumns tests that flag
    /// before touching it.
    /// </summary>
    private InputParameters parameters;

    private Dictionary<int, string> accountDescriptionsLookup;
    private Dictionary<int, decimal> periodBalanceLookup;
    private Dictionary<int, decimal> lastPeriodBalanceLookup;
    private Dictionary<int, decimal> lastYearBalanceLookup;
    private Dictionary<int, decimal> ultBalanceLookUp;
    private Dictionary<int, decimal> lastYearUltBalanceLookup;
    private DateTime lastPeriodStartDate;
    private DateTime lastPeriodEndDate;
    private DateTime yearlyStartDate;

    /// <summary>
    /// Gets the data for report 500
    /// </summary>
    /// <param name="request">Request of type <see cref="Report500DataRequest"/></param>
    /// <returns>A list of <see cref="Report500DTO"/></returns>
    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<Report500DTO>> Get(Report500DataRequest request)
    {
        // Must run first, because every later step reads this.parameters.
        this.parameters = this.SetReport500Parameters(await this.GetParameterValues(request));
        // Done before any account or posting data is read for the company.
        await this.CheckAccessToFinance(this.parameters.CompanyId);

        // The From and To accounts become chart line numbers, and the range is inclusive on
        // LineNumber, not on account number. If the From line is after the To line, the query
        // returns no accounts.
        var fromLineNumber = await this.GetAccountLineNumber(this.parameters.FromAccount);
        var toLineNumber = await this.GetAccountLineNumber(this.parameters.ToAccount);

        var accounts = await this.Db.SelectAsync<Report500DTO>(this.GetFinanceAccountsExpression(this.parameters.CompanyId)
            .Where(x => x.LineNumber >= fromLineNumber && x.LineNumber <= toLineNumber));
        var accountIds = accounts.Select(x => x.AccId);

        this.yearlyStartDate = await this.GetYearlyStartDate(new FinanceReportExtensions.GeneralFinanceMethodParameters
        {
            CompanyId = this.parameters.CompanyId,
            FromDate = this.parameters.FromDate,
            ToDate = this.parameters.ToDate
        });

        // This object is reused below for the last-year sums by changing its fields in place.
        // CurrencyId!.Value cannot throw here, because SetReport500Parameters always assigns it
        // from an int.
        var inputParameters = new FinancePostingFixedAccountSum.InputParameters
        {
            CompanyId = this.parameters.CompanyId,
            AccountIds = accountIds.ToList(),
            FromDate = this.parameters.FromDate,
            ToDate = this.parameters.ToDate,
            StartDate = this.yearlyStartDate,
            CurrencyId = this.parameters.CurrencyId!.Value,
            YearlyBalance = false
        };

        this.accountDescriptionsLookup = await this.AccountDescriptionsByLanguage(new FinanceReportExtensions.GeneralFinanceMethodParameters
        {
            AccountIds = accountIds,
            LCID = this.parameters.LCID
        });

        // Current-period sums keyed by account id, with the yearly start date as StartDate.
        this.periodBalanceLookup = await this.GetFinancePostingSumAmount(inputParameters);

        // Calculating dates for last period/accounting period
        this.lastPeriodEndDate = this.parameters.FromDate.AddDays(-1);
        // With FromDate 1 March and a MonthDifference result of 2, numberOfMonths is 3, so the
        // previous window runs from 1 December to the last day of February. The end date is always
        // the day before FromDate.
        if (this.parameters.FromDate.Day == 1)
        {
            // Finance report should always start from the first date of current month
            var numberOfMonths = this.parameters.FromDate.MonthDifference(this.parameters.ToDate) + 1;
            this.lastPeriodStartDate = this.parameters.FromDate.AddMonths(-numberOfMonths);
        }
        else
        {
            // If report doesn't start from the first date of a month, we only want 1 report period. E.g from 10/8-18/8 => 1/8-9/8
            var numberOfDays = (int)(this.parameters.ToDate - this.parameters.FromDate).TotalDays + 1;
            // For 10/8 to 18/8, TotalDays is 8, so numberOfDays is 9 and 10/8 minus 9 days gives
            // 1/8. The cast truncates any fractional day.
            this.lastPeriodStartDate = this.parameters.FromDate.AddDays(-numberOfDays);
        }

        this.lastPeriodBalanceLookup = await this.GetFinancePostingSumAmount(new FinancePostingFixedAccountSum.InputParameters
        {
            CompanyId = this.parameters.CompanyId,
            AccountIds = accountIds.ToList(),
            FromDate = this.lastPeriodStartDate,
            ToDate = this.lastPeriodEndDate,
            StartDate = this.yearlyStartDate,
            CurrencyId = this.parameters.CurrencyId!.Value,
            YearlyBalance = false
        });

        // AddYears(-1) on 29 February yields 28 February.
        var lastYearFromDate = this.parameters.FromDate.AddYears(-1);
        var lastYearToDate = this.parameters.ToDate.AddYears(-1);

        if (this.parameters.ShowComparisonColumn)
        {
            inputParameters.FromDate = lastYearFromDate;
            inputParameters.ToDate = lastYearToDate;
            // Reuses the current-period settings (same StartDate, YearlyBalance false) with only
            // the dates moved back a year.
            this.lastYearBalanceLookup = await this.GetFinancePostingSumAmount(inputParameters);
        }

        // Uses the same window as the period sum, but with YearlyBalance true. This feeds UltBal
        // and its debit and credit split.
        this.ultBalanceLookUp = await this.GetFinancePostingSumAmount(new FinancePostingFixedAccountSum.InputParameters
        {
            CompanyId = this.parameters.CompanyId,
            AccountIds = accountIds.ToList(),
            FromDate = this.parameters.FromDate,
            ToDate = this.parameters.ToDate,
            StartDate = this.yearlyStartDate,
            CurrencyId = this.parameters.CurrencyId!.Value,
            YearlyBalance = true
        });

        // Runs whether or not the comparison column is shown. YearlyBalance is switched on and
        // StartDate is moved to last year's yearly start date, giving last year's year-to-date balance.
        inputParameters.FromDate = lastYearFromDate;
        inputParameters.ToDate = lastYearToDate;
        // Last year needs its own yearly start date, because the current one would fall after last
        // year's window.
        inputParameters.StartDate = await this.GetYearlyStartDate(new FinanceReportExtensions.GeneralFinanceMethodParameters
        {
            CompanyId = this.parameters.CompanyId,
            FromDate = lastYearFromDate,
            ToDate = lastYearToDate
        });
        inputParameters.YearlyBalance = true;
        this.lastYearUltBalanceLookup = await this.GetFinancePostingSumAmount(inputParameters);

        foreach (var account in accounts)
        {
            // Only AccType 3 rows get a line feed of 1. All others are cleared to null.
            account.ReportLineFeed = account.AccType == 3 ? 1 : null;
        }

        accounts.ForEach(x => this.PopulateReportColumns(x));
        // Sorting comes after this call, so any rows it contributes are also placed by LineNum.
        accounts.AddExtraEmptyLines();

        var orderedAccountsList = accounts.OrderBy(x => x.LineNum).ToList();

        if (this.parameters.OnlyShowAccountsWithBalance)
        {
            // Only AccType 0 and 1 rows can be removed. A balance is null when
            // PopulateReportColumns found no non-zero sum, and LastPeriodBal is not considered
            // here.
            orderedAccountsList.RemoveAll(x =>
            {
                // Keep totals and main headlines
                if (x.AccType != 0 && x.AccType != 1)
                {
                    return false;
                }

                if (this.parameters.ShowComparisonColumn)
                {
                    if (x.PerBal is null && x.UltBal is null && x.LastYearBalance is null)
                    {
                        return true;
                    }
                }
                else
                {
                    // Show if any balance is present.
                    if (x.PerBal is null && x.UltBal is null)
                    {
                        return true;
                    }
                }

                // Sum of balance is present. Show the line.
                return false;
            });
        }

        if (this.parameters.ShowOnlySumAccounts)
        {
            // Runs after the balance filter, which never removes AccType 3, so exactly the AccType
            // 3 rows remain.
            orderedAccountsList.RemoveAll(x => x.AccType != 3);
        }

        if (this.parameters.SignTurnAround)
        {
            orderedAccountsList.ForEach(item =>
            {
                // Multiplying a null nullable decimal by -1 leaves it null, so empty cells stay
                // empty.
                var signTurnAround = -1;

                item.PerBal = item.PerBal * (decimal)signTurnAround;

                item.PerBalDb = item.PerBalDb * (decimal)signTurnAround;

                item.PerBalCr = item.PerBalCr * (decimal)signTurnAround;

                item.UltBal = item.UltBal * (decimal)signTurnAround;

                item.UltBalDb = item.UltBalDb * (decimal)signTurnAround;

                item.UltBalCr = item.UltBalCr * (decimal)signTurnAround;

                item.LastPeriodBal = item.LastPeriodBal * (decimal)signTurnAround;

                item.LastPeriodBalDb = item.LastPeriodBalDb * (decimal)signTurnAround;

                item.LastPeriodBalCr = item.LastPeriodBalCr * (decimal)signTurnAround;

                item.LastYearYTDBalance = item.LastYearYTDBalance * (decimal)signTurnAround;

                // LastYearBalance is assigned only when the comparison column is on, which is why
                // it is flipped only then.
                if (this.parameters.ShowComparisonColumn)
                {
                    item.LastYearBalance = item.LastYearBalance * (decimal)signTurnAround;
                }

            });
        }

        return orderedAccountsList;
    }

    private Report500DTO PopulateReportColumns(Report500DTO account)
    {
        decimal balance;
        // A missing id leaves accountDescription null, so the row keeps the AccDesc that came from
        // the account query.
        this.accountDescriptionsLookup.TryGetValue(account.AccId, out var accountDescription);
        account.AccDesc = string.IsNullOrEmpty(accountDescription) ? account.AccDesc : accountDescription;

        account.FromDate = this.parameters.FromDate;
        account.ToDate = this.parameters.ToDate;
        account.LastPeriodStartDate = this.lastPeriodStartDate;
        account.LastPeriodEndDate = this.lastPeriodEndDate;
        account.FisicalYearStartDate = this.yearlyStartDate;
        account.FinanceYearStartDate = this.yearlyStartDate;

        // The row's own page-break flag is kept only when the report enables page breaks.
        // Otherwise it is forced to false.
        account.ReportPageBreak = this.parameters.ReportPageBreak ? account.ReportPageBreak : false;

        // Zero sums are skipped, so the cells stay unset. The zero test comes before rounding, so
        // 0.004 passes and is stored as PerBal 0.00 with neither the debit nor the credit cell
        // set.
        if (this.periodBalanceLookup.TryGetValue(account.AccId, out balance) && balance != 0)
        {
            // Banker's rounding to two places: 2.345 becomes 2.34 and 2.355 becomes 2.36.
            balance = Math.Round(balance, 2, MidpointRounding.ToEven);
            account.PerBal = balance;

            if (balance > 0)
            {
                account.PerBalDb = balance;
            }
            else if (balance < 0)
            {
                // A credit is stored as a positive amount. For example, -150.00 gives PerBal
                // -150.00 and PerBalCr 150.00, with PerBalDb left unset.
                account.PerBalCr = balance * -1;
            }
        }

        // Last year balance
        if (this.parameters.ShowComparisonColumn && this.lastYearBalanceLookup.TryGetValue(account.AccId, out balance) && balance != 0)
        {
            balance = Math.Round(balance, 2, MidpointRounding.ToEven);
            account.LastYearBalance = balance;
        }

        if (this.ultBalanceLookUp.TryGetValue(account.AccId, out balance) && balance != 0)
        {
            balance = Math.Round(balance, 2, MidpointRounding.ToEven);
            account.UltBal = balance;

            if (balance > 0)
            {
                account.UltBalDb = balance;
            }

            if (balance < 0)
            {
                account.UltBalCr = balance * -1;
            }
        }

        // Last year's year-to-date balance is always computed, but it has no debit or credit
        // split.
        if (this.lastYearUltBalanceLookup.TryGetValue(account.AccId, out balance) && balance != 0)
        {
            balance = Math.Round(balance, 2, MidpointRounding.ToEven);
            account.LastYearYTDBalance = balance;
        }

        // The previous-period sum is split the same way as the current period, with credits stored
        // as positive amounts.
        if (this.lastPeriodBalanceLookup.TryGetValue(account.AccId, out balance) && balance != 0)
        {
            balance = Math.Round(balance, 2, MidpointRounding.ToEven);
            account.LastPeriodBal = balance;

            if (balance > 0)
            {
                account.LastPeriodBalDb = balance;
            }

            if (balance < 0)
            {
                account.LastPeriodBalCr = balance * -1;
            }
        }

        return account;
    }

    /// <summary>
    /// A value type holding the parsed request parameters. Get stores one copy in this.parameters
    /// and only reads it afterwards.
    /// </summary>
    private struct InputParameters
    {
        public int CompanyId { get; set; }
        public int? LCID { get; set; }
        public int? CurrencyId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public bool OnlyShowAccountsWithBalance { get; set; }
        public bool ReportPageBreak { get; set; }
        public bool SignTurnAround { get; set; }
        public int FromAccount { get; set; }
        public int ToAccount { get; set; }
        public bool ShowComparisonColumn { get; set; }
        public bool ShowOnlySumAccounts { get; set; }
    }
    /// <summary>
    /// Each field is read by key through Get&lt;T&gt;. LCID and CurrencyId are read as int, so
    /// these nullable fields always hold a value. The key names must match the report's parameter
    /// names exactly.
    /// </summary>
    private Report500DataService.InputParameters SetReport500Parameters(TemplateReportService.ReportParameterValues inputParameters)
    {
        var returnParameters = new Report500DataService.InputParameters
        {
            CompanyId = inputParameters.Get<int>("CompId"),
            FromDate = inputParameters.Get<DateTime>("FromDate"),
            ToDate = inputParameters.Get<DateTime>("ToDate"),
            LCID = inputParameters.Get<int>("LCID"),
            CurrencyId = inputParameters.Get<int>("CurrencyId"),
            OnlyShowAccountsWithBalance = inputParameters.Get<bool>("InclZero"),
            ReportPageBreak = inputParameters.Get<bool>("ReportPageBreak"),
            SignTurnAround = inputParameters.Get<bool>("SignTurnAround"),
            FromAccount = inputParameters.Get<int>("FromAccount"),
            ToAccount = inputParameters.Get<int>("ToAccount"),
            ShowComparisonColumn = inputParameters.Get<bool>("ShowComparisonColumn"),
            ShowOnlySumAccounts = inputParameters.Get<bool>("ShowSumOnly")
        };
        return returnParameters;
    }
}
