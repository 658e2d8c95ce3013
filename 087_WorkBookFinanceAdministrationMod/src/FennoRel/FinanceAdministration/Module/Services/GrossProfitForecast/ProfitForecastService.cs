/*
 * Handles three admin-only POST requests that reset or recompute profit forecast figures. Each
 * handler first checks the caller's role. It then makes sure the target record exists and hands
 * the work to a helper method of the service. The data recalculation clears manual-edit flags
 * before recomputing. The intercompany recalculation also checks finance access for the forecast's
 * companies and processes dirty jobs first.
 */
using FennoRel.FinanceAdministration.Logic;
using FennoRel.RestEngine;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.Shared.ServiceModel.Routes.FinanceAdministration.GrossProfitForecast;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using FennoRel.Shared.ServiceModel.Filters.FinanceAdministration.GrossProfitForecast;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using FennoRel.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.ServiceModel.Responses;
using FennoRel.Shared.Constants;
using FennoRel.Utility;
using FennoRel.Shared.ServiceModel.Exceptions;

namespace FennoRel.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : FennoRelService
    {
        public async Task<bool> Post(ProfitForecastDataRecalculateRequest request)
        {
            this.checkUserAccountType(Role.Administrator);
            
            // Ids of zero or below are rejected before any database access.
            if (request.Id <= 0)
                throw new FennoRelServerException("Id is null");

            if (await Db.ExistsAsync<ProfitForecastData>(t => t.Id == request.Id))
            {
                // This query keeps only manually edited details of the record and is reused below
                // as the update filter, so only those rows get their flag reset.
                var detailsQuery = Db.From<ProfitForecastDataDetail>().Where(t=>t.ProfitForecastDataId==request.Id && t.ManualEdited==true);
                var details = await Db.SelectAsync(detailsQuery);
                
                var pIds = details.Select(x => x.Id);
                // The update is skipped when no manually edited details exist.
                if (pIds != null && pIds.Count() > 0)
                    await Db.ParameterizeUpdateAsync<ProfitForecastDataDetail>(new { ManualEdited = false }, detailsQuery, false);

                // The parent record's own manual-edit flag is cleared too, before the
                // recalculation call.
                await Db.UpdateOnlyFieldsAsync(new ProfitForecastData { ManuelEdited = false }, s => s.ManuelEdited, t => t.Id == request.Id);
                await this.UpdateProfitForecastData(request.Id);

                return true;
            }

            // A missing record yields NOT_FOUND here, whereas the forecast handlers below use
            // PROFIT_FORECAST_NOT_FOUND.
            throw MessageException(MessageEnum.NOT_FOUND);
        }

        /// <summary>
        /// Recalculates profit forecast from provided request.
        /// </summary>
        /// <param name="request"></param>
        /// <returns>True is success else an exception</returns>
        [Throws(typeof(MessageException))]
        public async Task<bool> Post(ProfitForecastInterCompanyRecalculateRequest request)
        {
            checkUserAccountType(Role.Administrator);

            // The null-coalescing throw ensures the following code always has a loaded forecast.
            var forecast = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast>(request.Id) ??
                throw MessageException(MessageEnum.PROFIT_FORECAST_NOT_FOUND);

            // Access is checked against the companies stored on the forecast itself, not on the
            // request.
            await CheckAccessToFinance(GetCompanies(forecast.Companies), true);

            // forced calculation otherwise it gives error about marked dirty employees.
            await ForceUpdateDirtyJobs();

            await profitForecastInterCompanyUpdateInternal(forecast, false);
            return true;
        }

        [Throws(typeof(MessageException))]
        public async Task<bool> Post(ProfitForecastBudgetUpdateRequest request)
        {
            checkUserAccountType(Role.Administrator);

            // This request identifies the forecast by ProfitForecastId rather than Id.
            var forecast = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast>(request.ProfitForecastId) ??
                throw MessageException(MessageEnum.PROFIT_FORECAST_NOT_FOUND);

            // Unlike the other handlers, this one returns the helper's own result instead of a
            // fixed true.
            return await profitForecastBudgetUpdateInternalAsync(forecast, false);
        }
    }
}
