/*
 * Handles gross profit forecasts: it looks up the employees responsible for a budget, saves budget
 * edits, deletes forecasts and checks whether a resource's review can be completed. Get and Set
 * both load the ProfitForecastBudget by the request id, then its ProfitForecast, and refuse
 * approved forecasts. Get asks ProfitForecastLogic for the main responsible employees per
 * dimension and sets each employee's finance permission. Set builds three queries limited to the
 * budget's forecast and finance budget and hands them to one transactional calculation. Delete
 * removes only forecasts still in progress and then announces the change on a channel.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
using WorkBook.FinanceAdministration.Logic.Services;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Response.Services.Core;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// Note that request.Id identifies a ProfitForecastBudget here, not a ProfitForecast, so
        /// the forecast is reached through budget.ProfitForecastId.
        /// </summary>
        public async Task<List<ProfitForecastDataResponsibleEmployee>> Get(
            ProfitForecastDataResourcesRequest request)
        {
            // Henter prognoseindberetninger med linket til dataene i den aktuelle forecast
            ProfitForecastBudget budget =
                await Db.SingleByIdAsync<ProfitForecastBudget>(request.Id);
            // A missing budget and a missing forecast both raise the same CannotFindData message.
            if (budget == null)
                throw MessageException(MessageEnum.CannotFindData);

            // Henter prognose
            ProfitForecast profitForecast =
                await Db.SingleByIdAsync<ProfitForecast>(budget.ProfitForecastId);
            if (profitForecast == null)
                throw MessageException(MessageEnum.CannotFindData);

            // The approval check runs before the allocation line lookup and the settings read, so
            // approved forecasts cost no further queries.
            if (profitForecast.ApprovalStatus == (int)ProfitForecastApprovalStatus.Approved)
                throw MessageException(MessageEnum.GrossProfitForecastApprovedCannotFetchResources);

            // This may be null and is passed to the logic class unchanged.
            System.Nullable<long> productAccountingPostingAllocationLineId =
                await GetLatestProductAccountingPostingAllocationLineIdForForecast(request.Id);

            // The setting is read in the FinanceAdministration module scope and only passed on to
            // decide how the logic computes values.
            System.Boolean switchToCalculatedValueForGrossProfitForecast =
                await Settings.GetBool(WorkBookSettings.SWITCH_TO_CALCULATED_VALUE_FOR_GROSS_PROFIT_FORECAST,
                    Db, RedisClient, CurrentUser, Parameters, (Int32)AppModule.FinanceAdministration);

            // Henter ansvar for de respektive dimensioner
            List<ProfitForecastDataResponsibleEmployee> employees =
                await new ProfitForecastLogic(Db, RedisClient, CurrentUser, Settings).GetProfitForecastDataMainResponsibleEmployees(profitForecast.FinanceCalendarId.GetValueOrDefault(),
                    request.Id, request.DimensionRequest.Select(s => s.ProfitForecastDataDimensionId).Distinct().ToList(),
                    productAccountingPostingAllocationLineId, switchToCalculatedValueForGrossProfitForecast);

            // Tjekker om de aktuelle medarbejdere har adgang til regnskabsdata (hvis ikke så skal de ikke responsible for noget i budgettet)
            List<int> companies = GetCompanies(profitForecast.Companies);
            // Employees are changed in place, and the same list is returned.
            foreach (ProfitForecastDataResponsibleEmployee employee in employees)
            {
                // A disabled dimension loses its responsible employee entirely. An enabled one
                // keeps it, with Permission set from finance access to the forecast's companies. A
                // null responsible employee is left untouched.
                if (employee.ProfitForecastDataDimensionDisabled)
                    employee.ResponsibleEmployee = null;
                else if (employee.ResponsibleEmployee != null)
                    employee.ResponsibleEmployee.Permission = await HasAccessToFinances(companies, employee.ResponsibleEmployee.ResourceId);
            }
            return employees;
        }

        /// <summary>
        /// Returns true whenever no exception is thrown, since every failure raises rather than
        /// returning false.
        /// </summary>
        public async Task<bool> Set(ProfitForecastBudgetRequest request)
        {
            // Tjekker om brugeren kommer fra den korrekte brugerflade
            checkUserAccountType(UserAccountType.MANAGEMENT_ACCOUNT);

            // Ids of zero or below are rejected before any database access.
            if (request.Id <= 0)
                throw new WorkBookServerException(nameof(request.Id));

            // Henter prognoseindberetninger med linket til dataene i den aktuelle forecast
            ProfitForecastBudget budget =
                await Db.SingleByIdAsync<ProfitForecastBudget>(request.Id);
            if (budget == null)
                throw MessageException(MessageEnum.CannotFindData);

            // Henter prognose
            ProfitForecast profitForecast =
                await Db.SingleByIdAsync<ProfitForecast>(budget.ProfitForecastId);
            if (profitForecast == null)
                throw MessageException(MessageEnum.CannotFindData);

            // Approved forecasts use a different message here than in Get: editing is refused
            // rather than fetching.
            if (profitForecast.ApprovalStatus == (int)ProfitForecastApprovalStatus.Approved)
                throw MessageException(MessageEnum.GrossProfitForecastApprovedCannotEdit);

            // Tjekker om brugeren har adgang til selskabet
            await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true);

            // Henter linjer der skal opdateres
            // SqlExpression er MUTABLE, hvilket vil sige at når der kaldes metoder på rowset returneres samme objekt, hvilket kan forvirre,
            // derfor defineres så explixit to variable premissen er de selv skal opdatereres
            SqlExpression<ProfitForecastDataDimension> dimensionQuery =
                Db.From<ProfitForecastDataDimension>()
                    .Join<ProfitForecastData>((pfdd, pfd) => pfd.Id == pfdd.ProfitForecastDataId)
                    .Where<ProfitForecastData>(x => x.ProfitForecastId == budget.ProfitForecastId && 
                                                    x.FinansBudgetId == budget.FinanceBudgetId);

            // Filters through the same join as the dimension query, so details, dimensions and
            // data rows all cover the same budget and forecast pair.
            SqlExpression<ProfitForecastDataDetail> detailQuery =
                Db.From<ProfitForecastDataDetail>()
                    .Join<ProfitForecastData>((pfdd, pfd) => pfd.Id == pfdd.ProfitForecastDataId)
                    .Where<ProfitForecastData>(x => x.ProfitForecastId == budget.ProfitForecastId && 
                                                    x.FinansBudgetId == budget.FinanceBudgetId);

            // Data rows carry the forecast and finance budget ids themselves, so no join is
            // needed.
            SqlExpression<ProfitForecastData> dataQuery =
                Db.From<ProfitForecastData>()
                    .Where(x => x.ProfitForecastId == budget.ProfitForecastId && 
                                x.FinansBudgetId == budget.FinanceBudgetId);

            // The queries are built outside and only run inside the transaction delegate, so all
            // updates from CalculateFPDAndDeltaForIncompleteAndUnlockedFPD share one transaction.
            await CreateTransactionAsync(async delegate
            {
                await CalculateFPDAndDeltaForIncompleteAndUnlockedFPD(request, budget, dimensionQuery, dataQuery, detailQuery);
            });
            return true;
        }

        /// <summary>
        /// Loads the forecast through the service's own Get, so the same loading rules apply before
        /// deletion.
        /// </summary>
        public async Task<GenericBoolResponse> Delete(
            ProfitForecastDeleteRequest request)
        {
            var profitForecast = await Get(new ProfitForecastRequest
            {
                Id = request.Id
            });

            // A forecast that cannot be found is not an error: the response reports Success true
            // with Value false, so a repeated delete returns false.
            if (profitForecast == null)
                return new GenericBoolResponse
                {
                    Success = true,
                    Value = false
                };

            // Both submitted and approved forecasts are refused; only WorkInProgress passes.
            if (profitForecast.ApprovalStatus != (Int32)ProfitForecastApprovalStatus.WorkInProgress)
                throw MessageException(MessageEnum.GrossProfitForecastOnlyWorkInProgressCanBeDeleted);

            // Delete
            await CreateTransactionAsync(async () =>
            {
                // Deletes by request.Id. The message below is sent only after the transaction call
                // has completed.
                await DbWriteApi.DeleteByIdAsync<ProfitForecast>(request.Id);
            });

            // Notify client to reload profit forecast list
            this.SendToChannel(
                "ProfitForecastUpdated", 
                new { ProfitForecastId = profitForecast.Id, Action = "Delete" });

            return new GenericBoolResponse
            {
                Success = true,
                Value = true
            };
        }

        /// <summary>
        /// True means nothing blocks review completion. Only an open forecast with unreviewed items
        /// yields false.
        /// </summary>
        private async Task<bool> CheckIfProfitForecastReviewCompletionIsEnabledForResource(
            ProfitForecastCheckReviewCompletionRequest request)
        {
            var profitForecastRequest = await Db.SingleByIdAsync<ProfitForecast>(request.Id);
            // Missing and approved forecasts both return true, so the caller is not blocked for
            // them.
            if (profitForecastRequest == null)
                return true;

            if (profitForecastRequest.ApprovalStatus == (Int32)ProfitForecastApprovalStatus.Approved)
                return true;

            // A null or zero ResourceId is replaced with the session user, and this writes back
            // into the caller's request object.
            if (request.ResourceId == null || request.ResourceId == 0)
                request.ResourceId = UserSession.UserId;

            // Her tjekkes om godkendelse er mulig, BedømmelsesModal
            ProfitForecastReviewItemsVisualization profitForecastReviewItemsVisualization =
                await Get(new ProfitForecastReviewItemsVisualizationRequest
                {
                    Id = request.Id,
                    ResourceId = request.ResourceId
                });

            if (profitForecastReviewItemsVisualization == null)
                return true;

            // For example, TotalItems 5 and TotalReviewedItems 4 return false; 5 and 5 fall
            // through to true.
            if (profitForecastReviewItemsVisualization.TotalItems != 
                profitForecastReviewItemsVisualization.TotalReviewedItems)
                return false;

            return true;
        }
    }
}
