/*
 * Builds a budget-versus-actual report for one company over FromDate to ToDate, using one active
 * budget chosen by FinanceBudgetId. Get reads the parameters, checks finance access, resolves the
 * budget and saves its title as the BudgetName parameter. It then loads the budget detail rows for
 * each account and the report's account rows. Posting sums for the period become PeriodBalance,
 * and the budget amounts are added into BudgetBalance, prorated by day in the first and last
 * month. Rows are filtered, sign-flipped if requested, and returned ordered by LineNumber; when no
 * budget is found, a warning message is thrown instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Report.DataAccess;
// using WorkBook.Report.Logic.Finance.FinanceReports; (namespace held by no part)
using WorkBook.Report.Module.Extensions;
using WorkBook.Report.Module.Extensions.Finance;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Report;
using FinanceBudget = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceBudget;

namespace WorkBook.Report.Module.Services;

public class Report576DataService : TemplateReportService
{
    /// <summary>
    /// Request values converted once by SetReport576Parameters and read throughout Get.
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

        public DateTime FromDate
        {
            get;
            set;
        }

        public DateTime ToDate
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

        public bool ShowOnlySumAccounts
        {
            get;
            set;
        }

        public int FinanceBudgetId
        {
            get;
            set;
        }
    }

    private InputParameters parameters;

    /// <summary>
    /// Company currency loaded in Get; its IsoCode and Id select the currency for the account data
    /// and posting sums.
    /// </summary>
    private CurrencyDTO currency;

    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<Report576DTO>> Get(Report576DataRequest request)
    {
        // The parameters field must be set before the access check and the budget request, which
        // both read it.
        parameters = SetReport576Parameters(await GetParameterValues(request));
        await CheckAccessToFinance(parameters.CompanyId, true);
        Company company = await Db.SingleByIdAsync<Company>(parameters.CompanyId);
        // The budget is looked up by id among active budgets of this company; a null result skips
        // all the work and reaches the warning at the end.
        FinanceBudget budget = await ResolveAsync(new FinanceBudgetRequest
        {
            Id = parameters.FinanceBudgetId,
            Active = true,
            CompanyId = parameters.CompanyId
        });
        if (budget != null)
        {
            await this.ValidateReportCurrency(company.Id);
            // The parameter values are fetched again, and the budget title is stored under
            // BudgetName on them.
            await (await GetParameterValues(request)).Save("BudgetName", budget.Title);
            CurrencyDTO currency = await Db.SingleByIdAsync<CurrencyDTO>(company.CurrencyID);
            this.currency = currency;
            DateTime budgetStartDate = parameters.FromDate;
            DateTime budgetEndDate = parameters.ToDate;
            // The query starts at the first day of FromDate's month, so a budget row dated earlier
            // in that month than FromDate still matches and can be prorated below.
            DateTime budgetFirstDayInMonth = new DateTime(parameters.FromDate.Year, parameters.FromDate.Month, 1);
            // DetailLevel 0 restricts the query to one level of budget detail, and the PeriodDate
            // bounds keep only months that reach into the report range.
            var budgetQuery = Db.From<FinanceBudgetAccountDimensionDetailPerDate>().Where((FinanceBudgetAccountDimensionDetailPerDate x) => x.BudgetId == budget.Id && x.DetailLevel == 0 && x.PeriodDate >= budgetFirstDayInMonth && x.PeriodDate <= budgetEndDate);
            int sumFromAccountType = 3;
            int postingAccountType = 0;
            // The join to FinanceAccount lets the following filter test the account type of each
            // budget row.
            budgetQuery.Join<FinanceAccount>((FinanceBudgetAccountDimensionDetailPerDate fb, FinanceAccount fa) => fb.AccountId == fa.Id);
            // ShowOnlySumAccounts limits budget rows to sumFromAccountType (3); otherwise accounts
            // of type 0 and type 3 are both included.
            if (parameters.ShowOnlySumAccounts)
            {
                budgetQuery.Where<FinanceAccount>((FinanceAccount x) => x.AccountType == sumFromAccountType);
            }
            else
            {
                budgetQuery.WBIn<FinanceBudgetAccountDimensionDetailPerDate, FinanceAccount>((FinanceAccount x) => x.AccountType, new List<int> { postingAccountType, sumFromAccountType });
            }
            List<FinanceBudgetAccountDimensionDetailPerDate> budgetAccounts = await Db.SelectAsync(budgetQuery);
            // Groups the budget rows by account id; an account with several months has several
            // rows under one key.
            ILookup<int, FinanceBudgetAccountDimensionDetailPerDate> budgetAccountDetailLookup = budgetAccounts.ToLookup((FinanceBudgetAccountDimensionDetailPerDate x) => x.AccountId, (FinanceBudgetAccountDimensionDetailPerDate y) => y);
            var tuple = await this.GetAccountDataForBudget<Report576DTO>(new FinanceReportExtensions.GeneralFinanceMethodParameters
            {
                CompanyId = parameters.CompanyId,
                LCID = parameters.LCID,
                FromDate = parameters.FromDate,
                ToDate = parameters.ToDate,
                CurrencyIsoCode = currency.IsoCode,
                OnlySumAccounts = parameters.ShowOnlySumAccounts
            }, new List<FinanceAccountType> { FinanceAccountType.PostingAccount });
            // ToDictionary throws on a duplicate AccountId, so the account data must hold one row
            // per account.
            Dictionary<int, Report576DTO> resultDictionary = tuple.Item1.ToDictionary((Report576DTO x) => x.AccountId, (Report576DTO y) => y);
            // The posting sums cover the accounts in the tuple's second collection over the exact
            // FromDate to ToDate range, in the company currency.
            var keyValuePairs = await this.GetFinancePostingSumAmount(new FinancePostingFixedAccountSum.InputParameters
            {
                CompanyId = parameters.CompanyId,
                AccountIds = tuple.Item2.ToList(),
                FromDate = parameters.FromDate,
                ToDate = parameters.ToDate,
                CurrencyId = currency.Id,
                YearlyBalance = false,
                MultiCurrencySupport = false
            });
            // Sums for accounts that have no report row are ignored.
            foreach (var pair in keyValuePairs)
            {
                if (resultDictionary.ContainsKey(pair.Key))
                {
                    resultDictionary[pair.Key].PeriodBalance = pair.Value;
                }
            }
            // Budget groups for accounts with no report row are skipped as well; BudgetBalance
            // accumulates across every month row of an account.
            foreach (IGrouping<int, FinanceBudgetAccountDimensionDetailPerDate> accountBudget in budgetAccountDetailLookup)
            {
                if (resultDictionary.ContainsKey(accountBudget.Key))
                {
                    foreach (FinanceBudgetAccountDimensionDetailPerDate budgetDetail in accountBudget)
                    {
                        DateTime periodDate = budgetDetail.PeriodDate;
                        // Only year and month are compared, so every row dated in the start month
                        // or the end month is treated as partial.
                        bool isStartMonth = periodDate.Year == budgetStartDate.Year && periodDate.Month == budgetStartDate.Month;
                        bool isEndMonth = periodDate.Year == budgetEndDate.Year && periodDate.Month == budgetEndDate.Month;
                        if (isStartMonth || isEndMonth)
                        {
                            int currentMonthDays = DateTime.DaysInMonth(periodDate.Year, periodDate.Month);
                            int differnceInDays = 0;
                            // Example: FromDate 10 March and ToDate 20 April. The March row counts
                            // 31 - 10 + 1 = 22 of 31 days, and the April row counts 20 of 30 days.
                            // A range from 5 to 14 within one month counts 14 - 5 + 1 = 10 days.
                            if (isStartMonth && isEndMonth)
                            {
                                differnceInDays = parameters.ToDate.Day - parameters.FromDate.Day + 1;
                            }
                            else if (isEndMonth)
                            {
                                differnceInDays = parameters.ToDate.Day;
                            }
                            else
                            {
                                differnceInDays = currentMonthDays - parameters.FromDate.Day + 1;
                            }
                            // The monthly amount is spread evenly over the days of its calendar
                            // month, then multiplied by the counted days and scaled by 1000.
                            decimal budgetAmountPerDay = budgetDetail.BudgetAmount / (decimal)currentMonthDays;
                            resultDictionary[accountBudget.Key].BudgetBalance += budgetAmountPerDay * (decimal)differnceInDays * 1000m;
                        }
                        else
                        {
                            // Months fully inside the range add their whole amount, scaled by the
                            // same factor of 1000.
                            resultDictionary[accountBudget.Key].BudgetBalance += budgetDetail.BudgetAmount * 1000m;
                        }
                    }
                }
            }
            // Keys to remove are collected into a set, so the dictionary is not modified while it
            // is being enumerated.
            HashSet<int> accountsToRemove = new HashSet<int>();
            foreach (KeyValuePair<int, Report576DTO> account in resultDictionary)
            {
                account.Value.BudgetFromDate = budgetStartDate;
                account.Value.BudgetToDate = budgetEndDate;
                // With OnlyShowAccountsWithBalance, a row is dropped only when both its actual and
                // budget balances are zero; dropped rows are never sign-flipped.
                if (parameters.OnlyShowAccountsWithBalance && account.Value.PeriodBalance == 0m && account.Value.BudgetBalance == 0m)
                {
                    accountsToRemove.Add(account.Key);
                    continue;
                }
                // Both figures are negated together, so a row's actual and budget amounts keep the
                // same relative sign.
                if (parameters.SignTurnAround)
                {
                    account.Value.PeriodBalance *= -1m;
                    account.Value.BudgetBalance *= -1m;
                }
            }
            return (from x in resultDictionary
                where !accountsToRemove.Contains(x.Key)
                select x.Value into x
                orderby x.LineNumber
                select x).ToList();
        }
        // Reached only when the budget request returned null.
        throw MessageException(MessageEnum.WarningBudgetIsNotSelected);
    }

    /// <summary>
    /// Maps named request parameters onto the struct. LCID is read as an int and lifted into the
    /// nullable property, and FbId selects the budget.
    /// </summary>
    private InputParameters SetReport576Parameters(ReportParameterValues inputParameters)
    {
        return new InputParameters
        {
            CompanyId = inputParameters.Get<int>("CompId"),
            FromDate = inputParameters.Get<DateTime>("FromDate"),
            ToDate = inputParameters.Get<DateTime>("ToDate"),
            LCID = inputParameters.Get<int>("LCID"),
            OnlyShowAccountsWithBalance = inputParameters.Get<bool>("InclZero"),
            SignTurnAround = inputParameters.Get<bool>("SignTurnAround"),
            ShowOnlySumAccounts = inputParameters.Get<bool>("ShowSumOnly"),
            FinanceBudgetId = inputParameters.Get<int>("FbId")
        };
    }
}
