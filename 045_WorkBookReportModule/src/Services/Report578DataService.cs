/*
 * Turns per-account lookups into the rows of report 578. SetReport578Parameters maps raw report
 * parameter values into an InputParameters value. PopulateReportColumns then fills one account's
 * description, currency, period balance, budget balance and date range from the dictionaries, sums
 * and parameters held in fields. Because PopulateReportColumns only reads those fields, they must
 * all be set before it runs.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
// using WorkBook.Report.DataAccess.Finance; (namespace held by no part)
// using WorkBook.Report.Logic.Finance; (namespace held by no part)
using WorkBook.Report.Module.Extensions;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.FinanceAdministration.FinanceBudgetAccounts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Settings.FinancePeriod; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Shared.ServiceModel.Requests.Codes.Currency; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

internal class Report578DataService : TemplateReportService
{
    /// <summary>
    /// Read by PopulateReportColumns for the sign flip and the report's end date.
    /// </summary>
    private InputParameters parameters;
    private Dictionary<int, decimal> balanceLookup;
    private Dictionary<int, decimal> balanceLookupLastYearEnd;
    private Dictionary<int, string> accountDescriptionsLookup;
    (HashSet<int>, HashSet<int>) lookup;
    private DateTime lastPeriodYearEndDate;
    private Dictionary<int, Report578DTO> budgetresultDictionary;
    private decimal operatingAccountsBalanceSum;
    private decimal budgetEarningsSum;
    private string currencyCode;

    private Report578DTO PopulateReportColumns(Report578DTO account)
    {
        decimal balance = default;
        decimal budgetBalance = default;
        decimal balanceLastYearEnd = default;

        // A missing or empty description keeps the description the account already carries.
        accountDescriptionsLookup.TryGetValue(account.AccountId, out var description);

        account.AccountDescription = string.IsNullOrEmpty(description) ? account.AccountDescription : description;
        account.CurrencyCode = this.currencyCode;

        // A missing or zero balance stays 0, and others are rounded half away from zero, so 12.345
        // becomes 12.35 and -12.345 becomes -12.35.
        if (balanceLookup.TryGetValue(account.AccountId, out balance) && balance != decimal.Zero)
        {
            balance = decimal.Round(balance, 2, MidpointRounding.AwayFromZero);
        }

        // Accounts with no budget entry get a budget balance of 0.
        if (budgetresultDictionary.ContainsKey(account.AccountId))
        {
            // The last-year-end balance is added before rounding, so a budget of 1000 plus 250.005
            // gives 1250.01.
            if (balanceLookupLastYearEnd.TryGetValue(account.AccountId, out balanceLastYearEnd))
            {
                budgetBalance = decimal.Round(budgetresultDictionary[account.AccountId].BudgetBalance +
                                              balanceLastYearEnd, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                budgetBalance = decimal.Round(budgetresultDictionary[account.AccountId].BudgetBalance, 2,
                    MidpointRounding.AwayFromZero);
            }
        }

        // The sign flip is applied before the sums are added below, so those sums are never
        // flipped.
        account.PeriodBalance = parameters.SignTurnAround ? balance * -1 : balance;
        account.BudgetBalance = parameters.SignTurnAround ? budgetBalance * -1 : budgetBalance;

        balance = default;
        budgetBalance = default;
        balanceLastYearEnd = default;

        // Every row spans the date in lastPeriodYearEndDate up to the as-of date.
        account.FromDate = lastPeriodYearEndDate;
        account.ToDate = parameters.AsOfDate;

        if (lookup.Item2.Contains(account.AccountId))
        {
            account.PeriodBalance += operatingAccountsBalanceSum;
            account.BudgetBalance += budgetEarningsSum;
        }

        return account;
    }


    /// <summary>
    /// The value under "FromDate" becomes AsOfDate, and the value under "InclZero" becomes
    /// OnlyShowAccountsWithBalance.
    /// </summary>
    private InputParameters SetReport578Parameters(ReportParameterValues inputParameters)
    {
        return new InputParameters()
        {
            CompanyId = inputParameters.Get<int>("CompId"),
            AsOfDate = inputParameters.Get<DateTime>("FromDate"),
            LCID = inputParameters.Get<int>("LCID"),
            OnlyShowAccountsWithBalance = inputParameters.Get<bool>("InclZero"),
            SignTurnAround = inputParameters.Get<bool>("SignTurnAround"),
            FinanceBudgetId = inputParameters.Get<int>("FbId")
        };
    }

    /// <summary>
    /// A struct, so the parameters field holds its own copy of these values.
    /// </summary>
    private struct InputParameters
    {
        public int CompanyId { set; get; }
        public int? LCID { set; get; }
        public DateTime AsOfDate { set; get; }
        public bool OnlyShowAccountsWithBalance { set; get; }
        public bool SignTurnAround { set; get; }
        public int FinanceBudgetId { set; get; }
    }
}
