using ServiceStack;
using WorkBook.Report.Module.Extensions;
// using WorkBook.Report.Module.Helpers; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.FinancePosting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Shared.ServiceModel.Requests.FinancePosting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

public class Report216DataService : TemplateReportService
{
    #region Private properties

    // Structure that holds the input parameters supplied to the report as a whole
    private struct InputParameters
    {
        #region Properties

        public int CompanyId { get; set; }
        
        public int? CurrencyId { get; set; }
        
        public int? LCID { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public bool ReportPageBreak { get; set; }

        public bool IncludeZero { get; set; }

        public DateTime StartDate { get; set; }

        #endregion
    }

    private InputParameters parameters;

    // LookupTable that holds all the aggregrated balances for the accounts for the period. The dictionary holds the AccId as key and the value is the period balance.
    private Dictionary<int, decimal> periodBalanceLookup;
    // LookupTable that holds all the aggregrated balances for the accounts for the reporting year - from start of year to end of period
    private Dictionary<int, decimal> yearlyBalanceLookup;

    private Dictionary<int, string> accountDescriptionsLookup;
    private string currencyCode;
    #endregion
    #region Private methods

    // Set the properties for the main details and the amount columns
    private Report216DTO PopulateAmountColumns(Report216DTO account)
    {
        this.accountDescriptionsLookup.TryGetValue(account.AccId, out var description);
        // The looked-up description wins only when it is non-empty; otherwise the description
        // already on the row is kept.
        account.AccDesc = string.IsNullOrEmpty(description) ? account.AccDesc : description;
        // When the report disables page breaks, every row is forced to false; when enabled, the
        // row's own flag is kept.
        account.ReportPageBreak = this.parameters.ReportPageBreak ? account.ReportPageBreak : false;
        // StartDate is not set by SetReport216Parameters, so this copies whatever value the field
        // holds.
        account.PerStartDate = this.parameters.StartDate;
        account.ToDate = this.parameters.ToDate;
        account.FromDate = this.parameters.FromDate;
        account.CurrencyCode = this.currencyCode;
        // Format amounts correctly for the Monthly And Yearly Values
        if (this.periodBalanceLookup.TryGetValue(account.AccId, out var periodBalance))
        {
            // Zero balances leave PerBal unset, so the report shows an empty cell rather than 0.
            if (periodBalance != 0)
            {
                periodBalance = decimal.Round(periodBalance, 2);
                account.PerBal = periodBalance;
            }

            // Debit and credit are split by sign: 12.345 is rounded to 12.34 (banker's rounding)
            // and goes to PerBalDb; -12.5 goes to PerBalCr as 12.5.
            if (periodBalance > 0)
            {
                account.PerBalDb = periodBalance;
            }
            else if (periodBalance < 0)
            {
                // The credit column always holds a positive amount.
                account.PerBalCr = periodBalance * decimal.MinusOne;
            }
        }

        // Same rule as the period balance, applied to the balance from the start of the year to
        // the end of the period.
        if (this.yearlyBalanceLookup.TryGetValue(account.AccId, out var yearBalance))
        {
            if (yearBalance != 0)
            {
                yearBalance = decimal.Round(yearBalance, 2);
                account.UltBal = yearBalance;
            }

            if (yearBalance > 0)
            {
                account.UltBalDb = yearBalance;
            }
            else if (yearBalance < 0)
            {
                account.UltBalCr = yearBalance * decimal.MinusOne;
            }
        }

        return account;
    }
    // Parse and bind the supplied parameters
    private InputParameters SetReport216Parameters(ReportParameterValues inputParameters)
    {
        // A missing CurrencyId stays null, while LCID is read as a non-null int before being
        // stored in the nullable field.
        return new InputParameters
            {
                CompanyId = inputParameters.Get<int>("CompId"),
                CurrencyId = inputParameters.Get<int?>("CurrencyId"),
                LCID = inputParameters.Get<int>("LCID"),
                FromDate = inputParameters.Get<DateTime>("FromDate"),
                ToDate = inputParameters.Get<DateTime>("ToDate"),
                ReportPageBreak = inputParameters.Get<bool>("ReportPageBreak"),
                IncludeZero = inputParameters.Get<bool>("InclZero")
            };

    }

    private void api (Report216DTO x) 
    {
        PopulateAmountColumns(x);
    }

    
    #endregion
}
