/*
 * Builds a trial-balance report by fetching the company's Operating and GroupCalculation accounts
 * through GetTrialBalanceAccounts. It merges the two lists into line-number order and can remove
 * rows whose credit and debit balances are both zero.
 */
using ServiceStack;
// using WorkBook.Report.Logic.DTO; (namespace held by no part)
using WorkBook.Report.Module.Extensions.Finance;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

public class Report571DataService : TemplateReportService
{
    private FinanceReportExtensions.FinanceReportInputParameters SetReport571Parameters(ReportParameterValues inputParameters)
    {
        // The "InclZero" value fills RemoveZeroBalance, and CurrencyId may be null.
        return new FinanceReportExtensions.FinanceReportInputParameters
        {
            CompanyId = inputParameters.Get<int>("CompId"),
            CurrencyId = inputParameters.Get<int?>("CurrencyId"),
            LCID = inputParameters.Get<int>("LCID"),
            ToDate = inputParameters.Get<DateTime>("ToDate"),
            ReportPageBreak = inputParameters.Get<bool>("ReportPageBreak"),
            RemoveZeroBalance = inputParameters.Get<bool>("InclZero"),
        };
    }

    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<Report571DTO>> Get(Report571DataRequest request)
    {
        FinanceReportExtensions.FinanceReportInputParameters parameters = SetReport571Parameters(await GetParameterValues(request));
        await CheckAccessToFinance(parameters.CompanyId, true);

        List<Report571DTO> operatingAccounts = await this.GetTrialBalanceAccounts<Report571DTO>(
            parameters, FinanceAccountType.Operating);

        List<Report571DTO> viewableAccounts = await this.GetTrialBalanceAccounts<Report571DTO>(
            parameters, FinanceAccountType.GroupCalculation);

        // Operating rows are appended after group-calculation rows. Because OrderBy is stable, a
        // group-calculation row stays ahead of an operating row that has the same LineNumber.
        viewableAccounts.AddRange(operatingAccounts);

        var resultAccounts = viewableAccounts.OrderBy(x => x.LineNumber).ToList();

        if (parameters.RemoveZeroBalance)
        {
            // A row is removed only when both balances equal 0. A row with either side non-zero is
            // kept.
            resultAccounts.RemoveAll(x => x is { CreditBalance: 0, DebitBalance: 0 });
        }

        return resultAccounts;
    }
}
