/*
 * Serves reads of profit forecasts, their forecasting methods and the finance accounts linked to a
 * method, loading rows with OrmLite. Forecast and forecast price reads go through
 * checkForecastFinanceAccessAsync, while the method lookups skip it.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using System.Data;
using WorkBook.Shared.Constants;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Filter;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

public partial class ProfitForecastService : WorkBookService
{
    /// <summary>
    /// Loads one job's price rows within a forecast; an unknown forecast id throws NotFound before
    /// prices are queried.
    /// </summary>
    public async Task<List<ProfitForecastDataPrice>> Get(ProfitForecastDataPricesRequest request)
    {
        var forecast = await Db.SingleByIdAsync<ProfitForecast>(request.ProfitForecastId);

        if (forecast is null)
            throw MessageException(MessageEnum.NotFound);

        var t = await Db.SelectAsync(Db.From<ProfitForecastDataPrice>()
                .Where(x => x.ProfitForecastId == request.ProfitForecastId && x.JobId == request.JobId));

        // The access check runs only when price rows exist, so an empty list returns unchecked. It
        // receives the distinct ids of price-type forecast data rows that reference the job.
        if (t.Any())
        {
            var accountingIds = await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecastData>()
                .Where(x => x.ProfitForecastId == request.ProfitForecastId && x.ReferenceTypeId == (int)ForecastPriceEnum.Price && x.ReferenceId == request.JobId)
                .Select(x => x.Id));

            await checkForecastFinanceAccessAsync(forecast, accountingIds);
        }

        return t;

    }

    public async Task<ProfitForecast> Post(ProfitForecastRequest request)
    {
        var t = await Db.SingleByIdAsync<ProfitForecast>(request.Id);

        // A publish-view request for a missing or unpublished forecast returns null instead of the
        // record.
        if (request.PublishView && t?.Publish != true)
            return null!;

        // A missing forecast skips the access check and null is returned.
        if (t is not null)
            await checkForecastFinanceAccessAsync(t, null, request.PublishView);

        return t!;
    }

    public async Task<ProfitForecastMethod> Post(ProfitForecastMethodRequest request)
    {
        // Returns null when no method has this id.
        var t = await Db.SingleByIdAsync<ProfitForecastMethod>(request.Id);
        return t!;
    }

    public async Task<List<ProfitForecastMethod>> Get(ProfitForecastMethodRequest request)
    {
        var t = await Db.SelectAsync<ProfitForecastMethod>();
        return t;
    }

    public async Task<List<ProfitForecastMethodFinanceAccount>> Get(ProfitForecastMethodFinanceAccountRequest request)
    {
        // The merchant account type check runs before the method's linked finance accounts are
        // listed.
        checkUserAccountType((int)AccountTypeEnum.Merchant);
        var t = await Db.SelectAsync(Db.From<ProfitForecastMethodFinanceAccount>().Where(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId));
        return t;
    }
}
