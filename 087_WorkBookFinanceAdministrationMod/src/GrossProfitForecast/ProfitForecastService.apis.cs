/*
 * Links a finance budget to a gross profit forecast through a POST handler. The caller must be a
 * system administrator with finance access to the forecast's companies. The forecast must exist,
 * must be neither submitted nor approved, and must not already hold that budget. The link row is
 * then inserted and a stored procedure runs for the forecast.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess.Extensions;


#nullable enable

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
{
    public async Task<ProfitForecastBudget> Post(ProfitForecastBudget request)
    {
        checkUserAccountType((int)EnumUserAccountType.SystemAdministrator);
        var forecast = await Db.SingleByIdAsync<ProfitForecast>(request.ProfitForecastId);

        if (forecast == null)
        {
            throw MessageException(MessageEnum.DataNotFoundError);
        }

        // Submitted and approved forecasts are locked against budget changes.
        if (forecast.ApprovalStatus == (int)ProfitForecast.EnumApprovalStatus.Submitted
            || forecast.ApprovalStatus == (int)ProfitForecast.EnumApprovalStatus.Approved)
        {
            throw MessageException(MessageEnum.CanNotChangeApprovedProfitForecast);
        }

        // Access is checked against the companies stored on the forecast, not any taken from the
        // request.
        await CheckAccessToFinance(GetCompanies(forecast.Companies), true);

        // A forecast may hold each budget once, so a repeated pair is rejected before inserting.
        if (await ServiceStackHacks.ExistsAsync(Db, OrmLiteReadExpressionsApi.From<ProfitForecastBudget>(Db)
                .Where(x => x.ProfitForecastId == request.ProfitForecastId
                            && x.FinanceBudgetId == request.FinanceBudgetId)))
        {
            throw new WorkBookServerException("Budget has been already added.");
        }

        // The second argument asks for the new identity, which becomes the returned request's Id.
        request.Id = Convert.ToInt32(await Db.InsertAsync(request, true));

        // Reached only after the insert succeeds, since a failed insert throws first.
        using (var dbCmd = Db.SqlProc("ProfitForecastBudgetUpdate", new {UserId = UserSession.UserId, request.ProfitForecastId}))
        {
            await dbCmd.ExecuteNonQueryAsync();
        }

        return request;
    }
}
}
