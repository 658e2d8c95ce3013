/*
 * Compares trial-balance accounts between two as-of dates: FromDate is used as the current period
 * date and ToDate as the comparison date. Get parses and checks the parameters, then calls
 * GetAllAccounts once per date, and each call overwrites ToDate in the shared _parameters before
 * fetching administration and operating accounts. Comparison rows are matched to current rows by
 * AccountId, and each current row gets the comparison balances, a debit/credit difference split
 * and a ratio before zero rows are optionally removed.
 */
using ServiceStack;
using WorkBook.Report.Logic;
using WorkBook.Report.Module.Extensions.Finance;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

internal class Report573DataService : TemplateReportService
{
    /// <summary>
    /// Shared by Get and GetAllAccounts; GetAllAccounts rewrites its ToDate, so after both fetches
    /// it holds the comparison date.
    /// </summary>
    private FinanceReportExtensions.FinanceReportInputParameters _parameters;

    /// <summary>
    /// The "InclZero" value drives RemoveZeroBalance here, and CurrencyId stays nullable.
    /// </summary>
    private FinanceReportExtensions.FinanceReportInputParameters SetReport573Parameters(
        ReportParameterValues inputParameters) =>
        new()
        {
            CompanyId = inputParameters.Get<int>("CompId"), CurrencyId = inputParameters.Get<int?>("CurrencyId"),
            LCID = inputParameters.Get<int>("LCID"), FromDate = inputParameters.Get<DateTime>("FromDate"),
            ToDate = inputParameters.Get<DateTime>("ToDate"),
            ReportPageBreak = inputParameters.Get<bool>("ReportPageBreak"),
            RemoveZeroBalance = inputParameters.Get<bool>("InclZero")
        };

    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<Report573DTO>> Get(Report573DataRequest request)
    {
        _parameters = SetReport573Parameters(await GetParameterValues(request));
        await CheckAccessToFinance(_parameters.CompanyId);

        if (!_parameters.FromDate.HasValue || !_parameters.ToDate.HasValue)
            throw new WorkBookServerException("Current period as of date and comparison period as of date are required.");

        var currentPeriodDate = _parameters.FromDate!.Value;
        var comparisonPeriodDate = _parameters.ToDate!.Value;

        this.ValidateComparisonDate(currentPeriodDate, comparisonPeriodDate);

        var currentAccounts = await GetAllAccounts(currentPeriodDate);
        // ToDictionary throws if the comparison fetch returns one AccountId twice; current
        // accounts with no match keep zero comparison balances.
        var comparisonPeriodAccounts = (await GetAllAccounts(comparisonPeriodDate))
            .ToDictionary(x => x.AccountId);

        currentAccounts.ForEach(current =>
        {
            current.ComparisonDate = comparisonPeriodDate;
            current.ComparisonDebitBalance = 0;
            current.ComparisonCreditBalance = 0;

            decimal netBalance = 0;

            // Example: current debit 500 and credit 200 (net 300) against comparison debit 100 and
            // credit 0 (net 100) give netBalance 200, so DifferenceDebitAmount is 200 and
            // DifferenceCreditAmount 0.
            if (comparisonPeriodAccounts.ContainsKey(current.AccountId))
            {
                var comparison = comparisonPeriodAccounts[current.AccountId];
                current.ComparisonDebitBalance = comparison.DebitBalance;
                current.ComparisonCreditBalance = comparison.CreditBalance;

                netBalance = current.DebitBalance - current.CreditBalance -
                            (comparison.DebitBalance - comparison.CreditBalance);
            }

            current.DifferenceDebitAmount = netBalance > 0 ? netBalance : 0;
            current.DifferenceCreditAmount = netBalance < 0 ? netBalance * -1 : 0;

            var currentNetBalance = current.DifferenceDebitAmount - current.DifferenceCreditAmount;
            var comparisonNetBalance = current.ComparisonDebitBalance - current.ComparisonCreditBalance;

            // With no comparison match netBalance stays 0 and the percentage becomes 0. The ratio
            // is a fraction, so the example above gives 200 / 100 = 2; a zero comparison net
            // leaves DifferencePercentage unassigned.
            if (currentNetBalance == 0)
            {
                current.DifferencePercentage = 0;
                return;
            }

            if (comparisonNetBalance != 0)
            {
                current.DifferencePercentage = (currentNetBalance) / (comparisonNetBalance);
            }
        });

        // Only rows with all four balances zero are dropped; a row with a zero difference but
        // non-zero balances stays.
        if (_parameters.RemoveZeroBalance)
        {
            currentAccounts.RemoveAll(x =>
                x.CreditBalance == 0 && x.DebitBalance == 0 &&
                x.ComparisonCreditBalance == 0 && x.ComparisonDebitBalance == 0);
        }

        return currentAccounts;
    }

    private async Task<List<Report573DTO>> GetAllAccounts(DateTime toDate)
    {
        _parameters.ToDate = toDate;

        var operatingAccounts = await this.GetTrialBalanceAccounts<Report573DTO>(_parameters,
            FinanceAccountType.Operating);
        var adminAccounts = await this.GetTrialBalanceAccounts<Report573DTO>(_parameters,
            FinanceAccountType.Administration);

        // Administration rows come first and OrderBy is stable, so equal LineNumbers keep
        // administration before operating.
        adminAccounts.AddRange(operatingAccounts);

        return adminAccounts.OrderBy(x => x.LineNumber).ToList();
    }
}
