using ServiceStack;
using WorkBook.RestEngine;
// using WorkBook.FinanceAdministration.Logic.Reports; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast; (namespace held by no part)
// using WorkBook.Shared.Constants.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utilities; (namespace held by no part)
// using WorkBook.Utility.Sql; (namespace held by no part)
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Prices; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utilities.Finance; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Budget; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Constants.FinanceAdministration; (namespace held by no part)
// using WorkBook.Utility.Reporting.DynamicReport; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
// using WorkBook.FinanceAdministration.DataAccess.GrossProfitForecast; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Settings.DataAccess.Classes.Production.Generated; (namespace held by no part)
// using WorkBook.Settings.Logic.Shared; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Job; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.ServiceModel.Constants.Job; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
// using WorkBook.Shared.Constants.People; (namespace held by no part)
// using WorkBook.Settings.Logic.GlobalSettings; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// Deletes forecast id and everything keyed to it; children go before parents, so no row is
        /// left pointing at a removed parent.
        /// </summary>
        private async Task ProfitForecastDeleteLogic(int id)
        {
            // Reads the forecast with an update lock so the row is held while its dependents are
            // removed; the result itself is not used.
            var profitForecast = await this.Db.SelectAsync<ProfitForecast>(this.Db.WBFrom<ProfitForecast>(WBSqlServerTableHint.UpdateLock).Where(x => x.Id == id));
            var profitForecastDataIds = await this.Db.ColumnDistinctAsync<int>(this.Db.From<ProfitForecastData>().Where(x => x.ProfitForecastId == id).Select(x => x.Id));

            // Dimension, detail and responsible employee rows reference data rows by
            // ProfitForecastDataId, so they must go before the data rows they point to.
            await this.Db.WBDeleteByIdsAsync<ProfitForecastDataDimension>(x => x.ProfitForecastDataId, profitForecastDataIds);
            await this.Db.WBDeleteByIdsAsync<ProfitForecastDataDetail>(x => x.ProfitForecastDataId, profitForecastDataIds);
            await this.Db.WBDeleteByIdsAsync<ProfitForecastDataResponsibleEmployee>(x => x.ProfitForecastDataId, profitForecastDataIds);

            await this.Db.WBDeleteByIdsAsync<ProfitForecastData>(profitForecastDataIds);
            // Pipeline, price, intercompany, budget, finance account and responsible role rows are
            // keyed directly on the forecast id and need no data-row lookup.
            await this.Db.ParameterizeDeleteAsync(this.Db.From<ProfitForecastDataPipeline>().Where(x => x.ProfitForeCastId == id));
            await this.Db.ParameterizeDeleteAsync(this.Db.From<ProfitForecastDataPrice>().Where(x => x.ProfitForecastId == id));
            await this.Db.ParameterizeDeleteAsync(this.Db.From<ProfitForecastDataInterCompany>().Where(x => x.ProfitForecastId == id));
            await this.Db.ParameterizeDeleteAsync(this.Db.From<ProfitForecastBudget>().Where(x => x.ProfitForecastId == id));
            await this.Db.ParameterizeDeleteAsync(this.Db.From<ProfitForecastFinanceAccount>().Where(x => x.ProfitForecastId == id));
            await this.Db.ParameterizeDeleteAsync(this.Db.From<ProfitForecastResponsibleRole>().Where(x => x.ProfitForecastId == id));

            // The forecast row goes last, after every table that references it has been cleared.
            await this.Db.DeleteByIdAsync<ProfitForecast>(id);

            // A linked conversation is found by reference type 174 and the forecast id;
            // ScalarAsync yields null when none exists.
            var profitForecastConversationId = await this.Db.ScalarAsync<int?>(this.Db.From<Shared.ServiceModel.DTO.Conversation.ConversationDTO>()
                    .Where(x => x.ReferenceType == 174 && x.ReferenceId == id)
                    .Select(x => x.Id));

            if (profitForecastConversationId.HasValue)
            {
                // The delete request is resolved in process, with ForceDelete set so the thread is
                // removed together with the forecast.
                await this.RunInProcessAsync(async () =>
                {
                    await this.ResolveAsync<bool>(new Shared.ServiceModel.Requests.Conversation.ConversationDeleteInternalRequest() { Id = profitForecastConversationId.Value, ForceDelete = true }, HttpMethods.Delete);
                });
            }
        }
    }
}
