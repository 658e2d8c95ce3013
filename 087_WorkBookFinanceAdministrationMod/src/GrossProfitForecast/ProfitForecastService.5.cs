/*
 * Handles the budget links of a profit forecast: it reads one link, adds one, deletes one along
 * with its forecast data, refreshes a forecast, and lists the current month's budget visualization
 * rows. Get, Put, Delete and the refresh path turn the forecast's comma-separated Companies string
 * into ids with GetCompanies and pass them to CheckAccessToFinance. Put, Delete and the
 * non-onlyActual refresh refuse approved forecasts. Put and the refresh both run the
 * ProfitForecastBudgetUpdate stored procedure with the current user id and the forecast id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Core; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.Utility.Abstractions.Exceptions; (namespace held by no part)
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// gets profit forecast budget
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ProfitForecastBudget> Get(ProfitForecastBudgetRequest request)
        {
            // Builds a query for the owning forecast's Companies column through the budget id.
            // Both joined tables have an Id column, so field names are prefixed with their table
            // name to keep the budget Id filter unambiguous.
            var companiesQuery = this.Db.From<ProfitForecast>();
            companiesQuery.PrefixFieldWithTableName = true;
            companiesQuery
                .Join<ProfitForecast, ProfitForecastBudget>((x, y) => (y.ProfitForecastId == x.Id))
                .Where<ProfitForecastBudget>(x => x.Id == request.Id)
                .Select(x => x.Companies);

            // Null when the budget id does not exist or the forecast has no companies; an existing
            // budget always goes through the access check, which rejects an empty company list.
            string Companies = await this.Db.ScalarAsync<string>(companiesQuery);
            
            // The budget row is read separately from the companies query; a missing budget skips
            // the access check and null is returned to the caller.
            var budget = await this.Db.SingleByIdAsync<ProfitForecastBudget>(request.Id);
            if (budget != null)
            {
                await CheckAccessToFinance(GetCompanies(Companies), true);
            }
            
            return budget;
        }
        /// <summary>
        /// adds profit forecast budget
        /// </summary>
        /// <param name="request"></param>
        /// <exception cref="MessageException"></exception>
        public async Task<ProfitForecastBudget> Put(ProfitForecastBudget request)
        {
            // The account-type check with argument 2 runs before any database read, as it does in
            // Delete and Post.
            checkUserAccountType(2);

            var forecast = await this.Db.SingleByIdAsync<ProfitForecast>(request.ProfitForecastId);

            if (forecast == null)
            {
                throw MessageException(MessageEnum.id_not_found_63918);
            }

            //if forecast is approved, budget cannot be created
            if(forecast.ApprovalStatus == ApprovalStatusTypeEnum.Approved)
            {
                // Delete uses this same message for an approved forecast, even though Delete is
                // removing a budget rather than creating one.
                throw MessageException(MessageEnum.cannot_create_account_budget_66428);
            }

            // Access is checked against the companies stored on the forecast, not against anything
            // sent in the request.
            await CheckAccessToFinance(GetCompanies(forecast.Companies), true);

            // A forecast may hold a given finance budget only once, so the ProfitForecastId and
            // FinanceBudgetId pair is checked before the insert.
            var exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<ProfitForecastBudget>()
                .Where(x => x.ProfitForecastId == request.ProfitForecastId && x.FinanceBudgetId == request.FinanceBudgetId));

            if (exists)
            {
                throw new WorkBookServerException("Budget has been already added.");
            }

            // This is the same object as request, so setting Id below also puts the new id on the
            // object that is returned.
            var profitForecastBudget = request;

            // Passing true makes the insert return the new identity as a long; it is narrowed to
            // int, so 42L becomes 42.
            var id = await this.Db.InsertAsync(request, true);

            profitForecastBudget.Id = Convert.ToInt32(id);

            // After the insert, this makes the same procedure call as
            // profitForecastBudgetUpdateInternalAsync, using the current user and the request's
            // forecast id.
            using (var sql = Db.SqlProc("ProfitForecastBudgetUpdate", new
            {
                userId = UserSession.UserId,
                profitForecastId = request.ProfitForecastId
            }))
            {
                await sql.ExecuteNonQueryAsync();
            }

            return request;
        }

        /// <summary>
        /// deletes profit Forecast Budget
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="WorkBookServerException"></exception>
        /// <exception cref="MessageException"></exception>
        public async Task<bool> Delete(ProfitForecastBudgetRequest request)
        {
            checkUserAccountType(2);

            // Ids of zero or below are rejected before any read, and the message is just the text
            // "Id".
            if (request.Id <= 0)
                throw new WorkBookServerException(nameof(request.Id));

            var budget = await this.Db.SingleByIdAsync<ProfitForecastBudget>(request.Id);

            if (budget == null)
                throw MessageException(MessageEnum.id_not_found_63918);

            // Approval state and company access are judged on the forecast that owns the budget,
            // not on the budget row itself.
            var forecast = await this.Db.SingleByIdAsync<ProfitForecast>(budget.ProfitForecastId);

            if (forecast == null)
                throw MessageException(MessageEnum.id_not_found_63918);

            //if forecast is approved, budget cannot be deleted
            if (forecast.ApprovalStatus == ApprovalStatusTypeEnum.Approved)
            {
                throw MessageException(MessageEnum.cannot_create_account_budget_66428);
            }

            await CheckAccessToFinance(GetCompanies(forecast.Companies), true);

            // The dimension and detail deletes reach their rows by joining to the
            // ProfitForecastData rows of this forecast and finance budget through
            // ProfitForecastDataId.
            var dimensionQuery = this.Db.From<ProfitForecastDataDimension>();
            dimensionQuery
                .Join<ProfitForecastDataDimension, ProfitForecastData>((pfdd, pfd) => pfd.Id == pfdd.ProfitForecastDataId);
            dimensionQuery
                .Where<ProfitForecastData>(x=> x.ProfitForecastId == budget.ProfitForecastId && x.FinansBudgetId == budget.FinanceBudgetId);

            var detailQuery = this.Db.From<ProfitForecastDataDetail>();
            detailQuery
                .Join<ProfitForecastDataDetail, ProfitForecastData>((pfdd, pfd) => pfd.Id == pfdd.ProfitForecastDataId);
            detailQuery
                .Where<ProfitForecastData>(x => x.ProfitForecastId == budget.ProfitForecastId && x.FinansBudgetId == budget.FinanceBudgetId);

            var dataQuery = this.Db.From<ProfitForecastData>();
            dataQuery
                .Where(x => x.ProfitForecastId == budget.ProfitForecastId && x.FinansBudgetId == budget.FinanceBudgetId);

            // The order matters: the dimension and detail queries join to ProfitForecastData, so
            // deleting the data rows first would leave those joins matching nothing. The budget
            // row goes last, and all four deletes share one transaction.
            await CreateTransactionAsync(async () =>
            {
                await this.Db.DeleteAsync<ProfitForecastDataDimension>(dimensionQuery);
                await this.Db.DeleteAsync<ProfitForecastDataDetail>(detailQuery);
                await this.Db.DeleteAsync<ProfitForecastData>(dataQuery);
                await this.Db.DeleteByIdAsync<ProfitForecastBudget>(request.Id);
            });

            // true is returned only when every step completed; a failure surfaces as an exception
            // rather than as false.
            return true;

        }

        /// <summary>
        /// Update account budget post by id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="MessageException"></exception>
        public async Task<bool> Post(ProfitForecastBudgetUpdateRequest request)
        {
            checkUserAccountType(2);

            // This method uses its own not-found message id, which differs from the one used by
            // Put and Delete.
            var profitForecast = await this.Db.SingleByIdAsync<ProfitForecast>(request.ProfitForecastId);

            if (profitForecast == null)
            {
                throw MessageException(MessageEnum.id_not_found_66883);
            }

            // onlyActual keeps its default of false here, so an approved forecast is refused.
            return await profitForecastBudgetUpdateInternalAsync(profitForecast);
        }

        /// <summary>
        /// updates the profit forecast budget
        /// </summary>
        /// <param name="profitForecast"></param>
        /// <param name="onlyActual"></param>
        /// <returns></returns>
        /// <exception cref="WorkBookServerException"></exception>
        /// <exception cref="MessageException"></exception>
        public async Task<bool> profitForecastBudgetUpdateInternalAsync(ProfitForecast profitForecast, bool onlyActual = false)
        {
            // Only a caller passing onlyActual true can refresh an approved forecast; the access
            // check still runs in that case.
            if(profitForecast.ApprovalStatus == ApprovalStatusTypeEnum.Approved && !onlyActual)
            {
                throw MessageException(MessageEnum.cannot_update_account_budget_66884);
            }

            await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true);

            using (var sql = Db.SqlProc("ProfitForecastBudgetUpdate", new
            {
                userId = UserSession.UserId,
                profitForecastId = profitForecast.Id
            }))
            {
                await sql.ExecuteNonQueryAsync();
            }

            return true;
        }

        // Moved here from ProfitForecastService.16.cs (left out). That copy took the month from the request's Year / Month
        // and read the budget rows of the forecast's data; 008's request carries neither (its route serves the current
        // budgets) and answers 008's budget view, so the month is the current one and the rows are the view's, of the
        // companies asked for.
        public async Task<List<ProfitForecastBudgetVisualization>> Get(ProfitForecastBudgetsCurrentVisualizationRequest request)
        {
            // This finds the last day of the current month. On any day in April, the first of the
            // month is April 1; adding one month gives May 1, and subtracting one day gives April
            // 30.
            DateTime endDate = new(DateTime.Today.Year, DateTime.Today.Month, 1);
            endDate = endDate.AddMonths(1).AddDays(-1);
            // Keeps rows whose EndDate falls on or after the month's last day and that have a
            // finance budget set.
            var query = Db.From<ProfitForecastBudgetVisualization>()
                .Where(x => x.ProfitForecastId == request.ProfitForecastId &&
                    x.EndDate >= endDate &&
                    x.FinanceBudgetId != null);
            // A null CompanyIds list applies no company filter, so rows for all companies of the
            // forecast are returned.
            if (request.CompanyIds != null)
                query.Where(x => Sql.In(x.CompanyId, request.CompanyIds));
            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Splits on commas and parses each piece, so "3,7,12" gives [3, 7, 12]. An empty piece, as
        /// in "3,,7", or any non-numeric piece makes int.Parse throw.
        /// </summary>
        public List<int> GetCompanies(string companies)
        {
            if (string.IsNullOrWhiteSpace(companies))
            {
                throw new WorkBookServerException("The NRF was created without Companies, or they were manually deleted.");
            }

            return companies.Split(',').Select(x => int.Parse(x)).ToList();
        }

        /// <summary>
        /// Returns true when CompaniesToCheck is empty or every id in it is in the access set. For
        /// example, access {1, 2} checked against [2, 3] leaves [3] after Except, so the result is
        /// false.
        /// </summary>
        public bool CheckIfUserHasFinanceAccessToCompanies(HashSet<int> CompaniesUserHasAccess, List<int> CompaniesToCheck)
        {
            if (CompaniesToCheck.Any() && CompaniesToCheck.Except(CompaniesUserHasAccess).Any())
            {
                return false;
            }

            return true;
        }
    }
}
