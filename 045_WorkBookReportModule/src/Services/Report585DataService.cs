/*
 * Builds report 585 by regrouping a company's asset and liability trial balance into its secondary
 * chart of accounts. The raw report parameters are mapped into finance report input parameters,
 * and finance access to the company is checked. Next the trial balance accounts are gathered and
 * passed to the secondary chart logic. That logic transforms them, drops zero-balance accounts if
 * asked, and orders the result by account number using the locale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.SecondaryChartAccount;
using WorkBook.Report.DataAccess;
using WorkBook.Report.Logic.SecondaryChartOfAccounts;
using WorkBook.Report.Module.Extensions.Finance;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

public class Report585DataService : TemplateReportService
{
    private readonly ISecondaryChartOfAccountsReportLogic secondaryChartAccountReportLogic;

    public Report585DataService()
    {
        // The secondary chart logic, repository and the currency and company queriers all share
        // this service's connector.
        var secondaryChartOfAccountLogic = new SecondaryChartAccountLogic(_dbConnector, _settingsAccessChecker, null);
        var dbContext = new SecondaryChartOfAccountsReportRepository(_dbConnector);
        var currencyQuering = new CurrencyQuerier(_dbConnector);
        var companyQuerier = new CompanyQuerier(_dbConnector);

        // One logic object, built once per service instance, performs the transform, the filtering
        // and the ordering.
        secondaryChartAccountReportLogic = new SecondaryChartOfAccountsReportLogic(
            dbContext,
            secondaryChartOfAccountLogic,
            _messageProvider,
            _workbookResolver,
            currencyQuering,
            companyQuerier);
    }

    private FinanceReportExtensions.FinanceReportInputParameters GetFinanceReportInputParameters(ReportParameterValues inputParameters)
    {
        FinanceReportExtensions.FinanceReportInputParameters financeReportInputParameters = new();
        financeReportInputParameters.CompanyId = inputParameters.Get<int>("CompId");
        financeReportInputParameters.CurrencyId = inputParameters.Get<int?>("CurrencyId");
        // When no LCID is given, the system locale variable fills it, so LCID is never null
        // afterwards.
        financeReportInputParameters.LCID = inputParameters.Get<int?>("LCID") ?? GetSystemVariable<int>(SystemVariableEnum.LocaleId);
        financeReportInputParameters.ToDate = inputParameters.Get<DateTime>("ToDate");
        // Page breaks are always off for this report.
        financeReportInputParameters.ReportPageBreak = false;
        financeReportInputParameters.RemoveZeroBalance = inputParameters.Get<bool>("RemoveZeroBalance");

        return financeReportInputParameters;
    }

    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<Report585DTO>> Get(Report585DataRequest request)
    {
        ReportParameterValues rawParameters = await GetParameterValues(request);
        FinanceReportExtensions.FinanceReportInputParameters parameters = GetFinanceReportInputParameters(rawParameters);
        // Access is checked before any trial balance is read.
        await CheckAccessToFinance(parameters.CompanyId);

        var trialBalanceAccounts = await GetTrialBalance(parameters);

        var response = await secondaryChartAccountReportLogic.TransformToSecondaryChartOfAccounts(
            parameters.CompanyId,
            trialBalanceAccounts);

        // Zero-balance accounts are dropped after the transform, so they are judged on the
        // transformed accounts.
        if (parameters.RemoveZeroBalance)
        {
            response = secondaryChartAccountReportLogic.RemoveAccountsWithNoBalance(response);
        }

        // The null-forgiving cast rests on the locale fallback in GetFinanceReportInputParameters.
        return secondaryChartAccountReportLogic.OrderByAccountNumber(response, (int)parameters.LCID!);
    }

    private async Task<List<TrialBalanceAccounts>> GetTrialBalance(FinanceReportExtensions.FinanceReportInputParameters parameters)
    {
        // Asset accounts come first and liability accounts are appended, and the final order is
        // set later by OrderByAccountNumber.
        List<Placeholder> trialBalance = await FinanceReportExtensions.GetTrialBalanceAccounts<Placeholder>(this, parameters, FinanceAccountType.Asset);
        trialBalance.AddRange(await FinanceReportExtensions.GetTrialBalanceAccounts<Placeholder>(this, parameters, FinanceAccountType.Liability));

        // The Placeholder items are cast back to TrialBalanceAccounts for the secondary chart
        // logic.
        return trialBalance.Cast<TrialBalanceAccounts>().ToList();
    }

    /// <summary>
    /// An empty subclass used only as the type argument for GetTrialBalanceAccounts.
    /// </summary>
    private class Placeholder : TrialBalanceAccounts { }

}
