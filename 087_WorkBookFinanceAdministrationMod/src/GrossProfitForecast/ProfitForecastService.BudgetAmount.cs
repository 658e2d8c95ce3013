/*
 * Checks a profit forecast's companies against its currency, collects the job ids a forecast draws
 * on, and reruns budget figures for a forecast through a stored procedure. The methods share the
 * forecast object and use GetCompanies to turn its company selection into ids for queries and
 * access checks. updateBudgetAmount checks the approval status first, then finance access, and
 * only then runs the procedure.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.FinanceAdministration.BankIntegration;
using WorkBook.FinanceAdministration.Logic.FinanceAdministration.GrossProfitForecast;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Dapper;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Exceptions;
using WorkBook.Shared.Media.Base64;
using WorkBook.Shared.ServiceModel.DTO.Attachments;
using WorkBook.Shared.ServiceModel.DTO.Common;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Budget;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Common;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.RebateAdvance;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Configuration;
using WorkBook.Shared.ServiceModel.DTO.Settings.Currency;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

public partial class ProfitForecastService : WorkBookService
{
    #region Forecast

    /// <summary>
    ///     Check if the selected forecast companies differ from the forecast currency.
    /// </summary>
    /// <exception cref="Exception"></exception>
    private async Task<bool> ValidateIfForecastCompanyEditedIsValidAsync(ProfitForecast profitForecast)
    {
        // check company is selected
        if (profitForecast == null)
        {
            // Thrown before any property of the forecast is read, so a null forecast never reaches
            // the company lookup.
            throw MessageException(MessageEnum.S_PROFIT_FORECAST_COMPANY_DOES_NOT_EXIST);
        }

        var companies = GetCompanies(profitForecast.Companies);

        // get the distinct currencies of the selected companies.
        var currencyIDs = await Db.ColumnDistinctAsync<int>(Db.From<Company>().WBIn(x => x.Id, companies).Select(x => x.CurrencyID));

        // Returns false only when the companies share exactly one currency equal to the
        // forecast's; e.g. currencies {1} with CurrencyId 1 gives false, while {1,2}, {3} or no
        // currencies at all give true.
        return !(currencyIDs.Count() == 1 && currencyIDs.First() == profitForecast.CurrencyId);
    }
    #endregion

    /// <summary>
    /// Builds a job to project to customer join, keeping jobs whose customer type is one of the
    /// forecast's types, then narrows by the forecast's flags and returns the distinct job ids.
    /// </summary>
    private async Task<HashSet<int>> getNewStatus(ProfitForecast profitForecast, bool filterCompany)
    {
        var customerTypes = getProfitForecastCustomerTypes(profitForecast);

        var sql = Db.From<Shared.ServiceModel.DTO.Job.Job>()
            .Join<Shared.ServiceModel.DTO.Job.Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
            .Join<CustomerProject, Shared.ServiceModel.DTO.Resources.Customer>((cp, c) => cp.ResourceId == c.Id)
            .Where<Shared.ServiceModel.DTO.Resources.Customer>(c => Sql.In((int?)c.TypeId, customerTypes))
            .Select(x => x.Id);

        if (!profitForecast.IncludeJobOnHold)
        {
            // When IncludeJobOnHold is false, jobs with StatusId 2 are left out of the result.
            sql.Where<Shared.ServiceModel.DTO.Job.Job, Shared.ServiceModel.DTO.Resources.Customer>((j, c) => j.StatusId != 2);
        }

        if (profitForecast.ExcludeNonBillableJobs)
        {
            sql.Where(x => x.Billable);
        }

        if (filterCompany)
        {
            // Without filterCompany, jobs from every company pass, limited only by customer type
            // and the other flags.
            sql.WBIn(x => x.CompanyId, GetCompanies(profitForecast.Companies));
        }

        return await Db.ColumnDistinctAsync<int>(sql);
    }

    /// <summary>
    ///     updateBudgetAmount
    /// </summary>
    /// <param name="profitForecast"></param>
    /// <param name="onlyActual"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    private async Task<bool> updateBudgetAmount(ProfitForecast profitForecast, bool onlyActual)
    {
        // check if profit forecast is revised
        if (profitForecast.ApprovalStatus == (int)ProfitForecastStatus.Revised && onlyActual == false)
        {
            // A revised forecast may only be refreshed with onlyActual set; any other call on it
            // throws here, before the access check.
            throw MessageException(MessageEnum.S_PROFIT_FORECAST_CANNOT_BE_UPDATED);
        }

        await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true);

        // Only the user id and forecast id reach the procedure; onlyActual plays no part beyond
        // the revised-status check.
        using var command = Db.SqlProc("ProfitForecastBudgetUpdate",
            new { UserID = UserSession.UserId, ForecastID = profitForecast.Id });

        await command.ExecuteNonQueryAsync();

        // The result is true whenever the procedure runs; failures surface as exceptions instead.
        return true;
    }
}
