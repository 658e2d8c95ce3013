/*
 * Produces a profit-and-loss comparison between a current and a comparison period for one company.
 * Get checks access, resolves the report currency, reads account plan rows through raw SQL, and
 * stores the non-sum account ids and the currency in fields that ProfitLossAccounts reads, so both
 * must be set before it runs. Summed amounts for both end dates are merged into each row with
 * translated descriptions, rounding, optional sign reversal and a difference ratio. Zero rows may
 * then be filtered and the list is ordered by LineNumber.
 */
using ServiceStack;
using WorkBook.Report.Module.Extensions;
using WorkBook.Report.Module.Extensions.Finance;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

public class Report574DataService : TemplateReportService
{
    /// <summary>
    /// All three fields hold state of the latest Get call and are read by ProfitLossAccounts.
    /// </summary>
    private InputParameters parameters;
    private HashSet<int> allAccountIds;
    private CurrencyDTO currency;
    
    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<Report574DTO>> Get(Report574DataRequest request)
    {
        this.parameters = this.SetReport574Parameters(await this.GetParameterValues(request));
        await this.CheckAccessToFinance(this.parameters.CompanyId);
        if (this.parameters.CurrencyId.HasValue)
        {
            // Currency access is checked only when a specific currency is requested; otherwise the
            // company currency is loaded below.
            await this.CheckAccessToCurrency(this.parameters.CompanyId, this.parameters.CurrencyId.Value);
        }

        var company = await GetCompany(parameters.CompanyId, false);

        this.ValidateComparisonDate(parameters.FromDate, parameters.ComparisonFromDate);
        
        this.currency = this.parameters.CurrencyId != null
            ? await this.CommonService.GetCurrency(this.parameters.CompanyId, this.parameters.CurrencyId.Value)
            : await this.CommonService.GetCompanyCurrency(this.parameters.CompanyId);

        // 1033 is the English (United States) locale id; any other LCID, including null, selects
        // the other placeholder passed to the query.
        var emptyCurrencyPlaceholder = this.parameters.LCID == 1033 ? "empty" : "tom";
        
        var report574Data = await this.RawSqlCommandList<Report574DTO>(
                        $@" SELECT *, CONCAT(CurrencyId, '-', CurrencyYearId) FROM ({CSQLP.GetAccountPlan()}) t WHERE Firm IN(@FirmType, @FirmTypeAll) /*Exclude sum accounts*/ AND t.AccountTypeIdW1 IN (3, 4) --Is profit or loss account",
                        new
                        {
                            this.parameters.CompanyId,
                            this.parameters.FromDate,
                            this.parameters.ToDate,
                            this.parameters.ComparisonFromDate,
                            this.parameters.ComparisonToDate,
                            FirmType = (int)FirmTypes.Account,
                            FirmTypeAll = (int)FirmTypes.AccountAll,
                            EmptyCurrencyPlaceholder = emptyCurrencyPlaceholder
                        });
        
        // Only rows whose Firm is FirmTypes.Account contribute ids, and the HashSet drops
        // duplicate AccountIds before they become the account filter.
        this.allAccountIds = report574Data.Where(x => x.Firm == FirmTypes.Account).Select(x => x.AccountId).ToHashSet(); //Exclude sum accounts
        
        // Both sums start at the company's finance-year FromDate, not at FromDate or
        // ComparisonFromDate, so each accumulates up to its end date; with no account ids the
        // query is skipped and an empty dictionary is used.
        var currentAmounts = this.allAccountIds.Count > 0 
            ? await this.ProfitLossAccounts(company.FinanceYear.FromDate, parameters.ToDate) 
            : new();
        
        var comparisonAmounts = this.allAccountIds.Count > 0 
            ? await this.ProfitLossAccounts(company.FinanceYear.FromDate, this.parameters.ComparisonToDate) 
            : new();

        var accountDescriptionsLookup = await this.RawSqlCommandList<(int accountId, string accountDescription)>("SELECT AccountID, AccountDescription FROM dbo.T_AccountTranslate WHERE LCID = @lcid", new { lcid = this.parameters.LCID })
            .ToDictionaryAsync();

        report574Data.ForEach(account =>
        {
	        // A missing or empty translation keeps the description from the account plan query.
	        accountDescriptionsLookup.TryGetValue(account.AccountId, out var accountDescription);
	        account.AccountDescription = string.IsNullOrEmpty(accountDescription) ? account.AccountDescription : accountDescription; 
	        account.CurrencyCode = this.currency.IsoCode;
            account.FromDate = this.parameters.FromDate;
            account.ToDate = this.parameters.ToDate;
            account.ComparisonFromDate = this.parameters.ComparisonFromDate;
            account.ComparisonToDate = this.parameters.ComparisonToDate;

            decimal amount;

            // When no sum exists, TryGetValue leaves amount 0. Banker's rounding to two places
            // turns 12.345 into 12.34 and 12.355 into 12.36.
            if (currentAmounts.TryGetValue(account.AccountId, out amount)
                && amount != 0)
            {
                amount = decimal.Round(amount, 2, MidpointRounding.ToEven);
            }

            // SignTurnAround negates both balances, so a sum of -1500.00 is shown as 1500.00.
            account.PeriodBalance = this.parameters.SignTurnAround ? amount * -1 : amount;

            amount = 0;

            if (comparisonAmounts.TryGetValue(account.AccountId, out amount)
                && amount != 0)
            {
                amount = decimal.Round(amount, 2, MidpointRounding.ToEven);
            }

            account.ComparisonPeriodBalance = this.parameters.SignTurnAround ? amount * -1 : amount;
            account.DifferenceAmount = account.PeriodBalance - account.ComparisonPeriodBalance;

            // The ratio is a fraction: 150 against 100 gives a difference of 50 and 0.5. A zero
            // comparison with a non-zero difference leaves DifferencePercentage unassigned.
            if (account.DifferenceAmount == 0)
            {
                account.DifferencePercentage = decimal.Zero;
                return;
            }
            if (account.ComparisonPeriodBalance != 0)
            {
                account.DifferencePercentage = account.DifferenceAmount / account.ComparisonPeriodBalance;
            }
            
        });

        // The "InclZero" value feeds OnlyShowAccountsWithBalance. With ShowOnlySumAccounts set,
        // only Operating-type rows with both balances zero are removed.
        if (this.parameters.OnlyShowAccountsWithBalance)
        {
            if (this.parameters.ShowOnlySumAccounts)
            {
                report574Data.RemoveAll(x => x.AccountType == (int)FinanceAccountType.Operating
                                             && x.PeriodBalance == 0 && x.ComparisonPeriodBalance == 0);
            }
            else
            {
                report574Data.RemoveAll(x => x.PeriodBalance == 0 && x.ComparisonPeriodBalance == 0);
            }
        }
        
        return report574Data.OrderBy(x => x.LineNumber).ToList();
    }
    
    /// <summary>
    /// Sums postings of the stored account ids in the stored currency between the given dates, with
    /// yearly balance and multi-currency handling off; Get looks the results up by AccountId.
    /// </summary>
    private async Task<Dictionary<int, decimal>> ProfitLossAccounts(DateTime fromDate, DateTime toDate)
    {
        var inputParameters = new FinancePostingFixedAccountSum.InputParameters()
        {
            CompanyId = this.parameters.CompanyId,
            AccountIds = this.allAccountIds.ToList(),
            FromDate = fromDate,
            ToDate = toDate,
            CurrencyId = this.currency.Id,
            YearlyBalance = false,
            MultiCurrencySupport = false
        };

        return await FinancePostingFixedAccountSum.GetFinancePostingSumAmount(this, inputParameters);
    }
    
    private InputParameters SetReport574Parameters(ReportParameterValues inputParameters)
    {
        return new InputParameters
        {
            CompanyId = inputParameters.Get<int>("CompId"),
            FromDate = inputParameters.Get<DateTime>("FromDate"),
            ToDate = inputParameters.Get<DateTime>("ToDate"),
            ComparisonFromDate = inputParameters.Get<DateTime>("ComparisonFromDate"),
            ComparisonToDate = inputParameters.Get<DateTime>("ComparisonToDate"),
            LCID = inputParameters.Get<int>("LCID"),
            OnlyShowAccountsWithBalance= inputParameters.Get<bool>("InclZero"),
            SignTurnAround = inputParameters.Get<bool>("SignTurnAround"),
            ShowOnlySumAccounts = inputParameters.Get<bool>("ShowSumOnly"),
            CurrencyId = inputParameters.Get<int?>("CurrencyId")
        };
    }
    
    /// <summary>
    /// A null CurrencyId makes Get use the company currency instead of a requested one.
    /// </summary>
    private struct InputParameters
    {
        public int CompanyId { get; set; }
        
        public int? LCID { get; set; }
        
        public DateTime FromDate { get; set; }
        
        public DateTime ToDate { get; set; }
        
        public DateTime ComparisonFromDate { get; set; }
        
        public DateTime ComparisonToDate { get; set; }
        
        public bool OnlyShowAccountsWithBalance { get; set; }
        
        public bool SignTurnAround { get; set; }
        
        public bool ShowOnlySumAccounts { get; set; }

        public int? CurrencyId { get; set; }
        

    }
}
