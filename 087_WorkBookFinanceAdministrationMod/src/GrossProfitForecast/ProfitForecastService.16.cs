/*
 * Serves authenticated requests for profit forecast methods, forecasts, forecast data and budgets,
 * reading and writing them through the shared OrmLite connection `Db` and the caller's
 * `UserSession`. A method holds finance accounts and responsible roles. Creating a forecast copies
 * those rows onto the new forecast, and this has to happen after the forecast row is saved,
 * because the copies need its generated Id. The virtualization GET loads a forecast with its data,
 * dimensions and details. For each detail it works out turnover, cost and hours from remaining
 * amounts and monthly forecast rows, then attaches the result to the detail. The other endpoints
 * are thin save, patch, select and replace-all wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Response;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Report.Logic.Report.Service;
using System.Data;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    /// <summary>
    /// ServiceStack rejects calls that have no authenticated session, or whose session lacks role
    /// "2", before any method below runs.
    /// </summary>
    [Authenticate, RequiredRole("2")]
    public class ProfitForecastService : WorkBookService
    {
        public async Task<object> Delete(ProfitForecastMethodDeleteRequest request)
        {
            // The companies linked to the method through its finance accounts decide which access
            // check applies.
            var companyIds = await Db.ColumnDistinctAsync<int>(
                Db.From<ProfitForecastMethodFinanceAccount>()
                  .Where(x => x.ProfitForecastMethodId == request.Id)
                  .Select(x => x.CompanyId));

            if (companyIds.Any())
            {
                // When the method has linked companies, the caller needs director or setting
                // access to those companies.
                await CheckAccess(companyIds, CompanyEmployeeAccess.DirectorOrSettingAccess);
            }
            else
            {
                // A method with no linked accounts has no company to check against, so the caller
                // only needs finance access in at least one company of their own.
                var query = Db.From<EmployeeCompany>()
                              .Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance);

                // Administrators pass on finance access alone. Any other account type must also
                // have setting access in that same company row.
                if (UserSession.UserAccountType != (int)CoreAccountType.Administrator)
                    query.Where(x => x.AllowSettingAccess);

                // If no employee-company row meets the conditions, the call fails with the
                // method-specific no-access message and nothing is deleted.
                if (!await Db.ExistsAsync(query))
                    throw MessageException(MessageEnum.NoAccessToProfitForecastMethod);
            }

            // The method's finance account rows and responsible role rows are removed first, so no
            // row that refers to the method is left behind once the method row itself is deleted.
            await Db.DeleteAsync<ProfitForecastMethodFinanceAccount>(x => x.ProfitForecastMethodId == request.Id);
            await Db.DeleteAsync<ProfitForecastMethodResponsibleRole>(x => x.ProfitForecastMethodId == request.Id);

            await Db.DeleteByIdAsync<ProfitForecastMethod>(request.Id);

            return null;
        }

        public async Task<object> Post(ProfitForecastMethodFinanceAccount request)
        {
            // The entity is both the request and the row, so saving it needs no mapping step.
            await request.UpsertAsync();
            return null;
        }

        public async Task<object> Patch(ProfitForecastMethodFinanceAccount request)
        {
            // Loads the stored row for the Id and tracks which properties the request changes.
            var patchObject = await GetPatchObject<ProfitForecastMethodFinanceAccount, int>(request.Id);

            // AccountId is the only property taken from the request. Every other column keeps its
            // stored value.
            patchObject.PatchProperty(x => x.AccountId);

            // `Db.SaveAsync(patchObject.Data)` runs when the argument is evaluated, before
            // `CommitAsync` starts, and the commit receives the task already in progress.
            await patchObject.CommitAsync(Db, Db.SaveAsync(patchObject.Data));

            return null;
        }

        public async Task<object> Post(ProfitForecastMethodResponsibleRoleCreateRequest request)
        {
            // Returns the OrmLite save result instead of null. RoleId and the access flags are
            // left at their defaults, to be set later through the patch below.
            return await Db.SaveAsync(new ProfitForecastMethodResponsibleRole()
            {
                ProfitForecastMethodId = request.ProfitForecastMethodId,
                ReferenceTypeId = request.ReferenceTypeId,
            });
        }

        public async Task<object> Patch(ProfitForecastMethodResponsibleRole request)
        {
            var po = await GetPatchObject<ProfitForecastMethodResponsibleRole, int>(request.Id);

            // The role, reference type and both access flags can be changed. The link to the
            // method cannot be changed here.
            po.PatchProperty(x => x.RoleId);
            po.PatchProperty(x => x.ReferenceTypeId);
            po.PatchProperty(x => x.ReviewAccess);
            po.PatchProperty(x => x.PublishViewAccess);

            await po.CommitAsync(Db, Db.SaveAsync(po.Data));

            return null;
        }

        public async Task<object> Post(ProfitForecastResponsibleRolesRequest request)
        {
            // Replaces the whole set: every role of the method is deleted, then the posted roles
            // are saved. An empty list leaves the method with no roles.
            await Db.DeleteAsync<ProfitForecastMethodResponsibleRole>(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId);

            foreach (var role in request.ProfitForecastMethodResponsibleRoles)
                await Db.SaveAsync(role);

            return null;
        }

        public async Task<object> Post(ProfitForecastFinanceAccountsRequest request)
        {
            // Uses the same replace-all pattern as the roles endpoint, keyed on the request's
            // method id.
            await Db.DeleteAsync<ProfitForecastMethodFinanceAccount>(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId);

            // Each account is rebuilt with only five fields copied, so any Id on the posted item
            // is dropped and OrmLite inserts a new row. Each row keeps the ProfitForecastMethodId
            // carried on the item itself.
            foreach (var role in request.ProfitForecastMethodFinanceAccounts)
                await Db.SaveAsync(new ProfitForecastMethodFinanceAccount() { ProfitForecastMethodId = role.ProfitForecastMethodId, CompanyId = role.CompanyId, AccountId = role.AccountId, AccountNumber = role.AccountNumber, AccountName = role.AccountName });

            return null;
        }

        public async Task<object> Post(ProfitForecastBudgetRequest request)
        {
            var budget = request;
            // An Id of 0 stands for a new budget. The patch object then starts empty and the
            // commit inserts it.
            var patchObject = await GetPatchObject<ProfitForecastBudget, int>(budget.Id);

            // Only company, date and amount are taken from the request.
            patchObject.PatchProperty(x => x.CompanyId);
            patchObject.PatchProperty(x => x.Date);
            patchObject.PatchProperty(x => x.Amount);

            // Both branches end in the same commit of the patched data.
            if (budget.Id == 0)
            {
                await patchObject.CommitAsync(Db, Db.SaveAsync(patchObject.Data));
            }
            else
            {
                var dimensionQuery = Db.From<ProfitForecastDataDimension>().Where(x => x.ProfitForecastDataId == budget.ProfitForecastDataId);
                var detailQuery = Db.From<ProfitForecastDataDetail>().Where(x => x.ProfitForecastDataId == budget.ProfitForecastDataId);
                var dataQuery = Db.From<ProfitForecastData>().Where(x => x.Id == budget.ProfitForecastDataId);

                async Task DeleteNestedObjects()
                {
                    await Db.DeleteAsync(dimensionQuery);
                    await Db.DeleteAsync(detailQuery);
                    await Db.DeleteAsync(dataQuery);
                    await Db.DeleteByIdAsync<ProfitForecastBudget>(request.Id);
                }

                await patchObject.CommitAsync(Db, Db.SaveAsync(patchObject.Data));
            }

            return null;
        }

        public async Task<object> Get(ProfitForecastsRequest request)
        {
            var forecastQuery = Db.From<ProfitForecast>();

            // A negative CompanyId disables the company filter, while 0 or above filters on that
            // exact company. The method and forecast filters apply only to ids greater than 0.
            if (request.CompanyId >= 0)
                forecastQuery.Where(x => (x.CompanyId == request.CompanyId));

            if (request.ProfitForecastMethodId > 0)
                forecastQuery.Where(x => (x.ProfitForecastMethodId == request.ProfitForecastMethodId));

            if (request.ProfitForecastId > 0)
                forecastQuery.Where(x => (x.Id == request.ProfitForecastId));

            // LoadSelectAsync also fills the forecasts' reference properties, not just their own
            // columns.
            return new ProfitForecastsResponse { ProfitForecasts = await Db.LoadSelectAsync(forecastQuery) };
        }

        public async Task<object> Get(ProfitForecastMethodListRequest request)
        {
            var query = Db.From<ProfitForecastMethod>();

            // An empty id list returns every method. Count comes from the same filtered query.
            if (request.Ids.Count > 0)
                query.Where(x => request.Ids.Contains(x.Id));

            return new ProfitForecastMethodListResponse { ProfitForecastMethods = await Db.SelectAsync(query), Count = await CountAsync(query) };
        }

        public async Task<object> Get(ProfitForecastMethodFinanceAccountsRequest request)
        {
            return new ProfitForecastMethodFinanceAccountsResponse { ProfitForecastMethodFinanceAccounts = await Db.SelectAsync<ProfitForecastMethodFinanceAccount>(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId) };
        }

        public async Task<object> Get(ProfitForecastResponsibleRolesRequest request)
        {
            return new ProfitForecastResponsibleRolesResponse { ProfitForecastMethodResponsibleRoles = await Db.SelectAsync<ProfitForecastMethodResponsibleRole>(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId) };
        }

        public async Task<object> Get(ProfitForecastResponsibleRolesForForecastRequest request)
        {
            var query = Db.From<ProfitForecastResponsibleRole>().Where(x => x.ProfitForecastId == request.ProfitForecastId);
            return new ProfitForecastResponsibleRolesForForecastResponse { ProfitForecastResponsibleRoles = await Db.SelectAsync(query) };
        }

        // Get(ProfitForecastBudgetsCurrentVisualizationRequest) moved into the built ProfitForecastService.5.cs.

        public async Task<object> Get(ProfitForecastBudgetsVirtualizationRequest request)
        {
            // In YTD mode rows are sorted by job number and then by number, both descending.
            // Otherwise the database order is used.
            var query = Db.From<ProfitForecastData>().Where(x => x.ProfitForecastId == request.ProfitForecastId);
            if (request.YTD)
                query.OrderByDescending(x => x.JobNumber).ThenByDescending(x => x.Number);
            // The dimension rows for all loaded budgets are fetched in one IN query and then split
            // in memory per budget, so the database is hit twice however many budgets there are.
            var budgets = await Db.LoadSelectAsync(query);
            var data = await Db.SelectAsync<ProfitForecastDataDimensionVirtualization>(
                x => Sql.In(x.ProfitForecastDataId, budgets.Select(x => x.Id)));
            foreach (var item in budgets)
            {
                item.Data = data.Where(x => x.ProfitForecastDataId == item.Id).ToList();
            }
            return new ProfitForecastBudgetsVirtualizationResponse { ProfitForecastData = budgets };
        }

        public async Task<object> Get(ProfitForecastVirtualizationRequest request)
        {
            // Single throws if the id matches no forecast or more than one. The loaded graph
            // supplies the data rows, details and monthly values walked below.
            var forecast = (await Db.LoadSelectAsync<ProfitForecastVirtualization>(x => x.Id == request.ProfitForecastId)).Single();
            // Collects ids of dimension-15 data rows in this forecast that have every reference
            // column set and whose job has a handover deadline. Dimensions on these rows are
            // skipped in the loop. This query runs synchronously.
            var closedJobsPFDids = Db.ColumnDistinct<int>(Db.From<ProfitForecastData>()
                                                    .LeftJoin<Job>()
                                                    .Where(x => x.ProfitForecastId == request.ProfitForecastId && x.DimensionNumber == 15 && x.ProfitForecastId != null && x.DimensionDetailId != null && x.ReferenceTypeId != null && x.FinanceBudgetId != null && x.JobId != null)
                                                    .Where<Job>(x => x.HandOverDeadline != null)
                                                    .Select(x => x.Id));
            // All dimension rows of the forecast for the requested dimension detail. The loop
            // below reads and filters this list.
            var dims = await Db.SelectAsync<ProfitForecastDataDimensionVisualization>(x =>
                x.DimensionDetailId == request.DimensionDetailId && x.ProfitForecastId == request.ProfitForecastId);
            // The current budgets are loaded here only when a dimension with the requested number
            // exists, the client sent none, and the dimension number is neither 61 nor 62.
            if (dims.Any(x => x.DimensionNumber == request.DimensionNumber) && (request.ProfitForecastBudgetsCurrentVisualization == null ||
                request.ProfitForecastBudgetsCurrentVisualization.Count == 0) && (request.DimensionNumber != 61 && request.DimensionNumber != 62))
            {
                // The client may load the non-virtual current budgets and supply them to get a speed-up.
                // When it doesn't, they are loaded here on the server.
                request.ProfitForecastBudgetsCurrentVisualization = await Db.SelectAsync<ProfitForecastData>(x => x.ProfitForecastId == request.ProfitForecastId && x.BudgetId != null && x.EndDate != null);
            }
            // For every detail of every data row, each open dimension produces a fresh `dtl1`,
            // which ends up in `detail.GrossProfitForecastDetailPart1`. Later dimensions overwrite
            // earlier ones on the same detail.
            foreach (var item in forecast.ProfitForecastData)
            {
                foreach (var detail in item.ProfitForecastDataDetails)
                {
                    foreach (var dim in dims.Where(x => !closedJobsPFDids.Contains(x.ProfitForecastDataId)))
                    {
                        // Looks for the dimension-15 or dimension-11 row for the same dimension
                        // detail and data row. SingleOrDefault throws if more than one matches,
                        // and a missing one skips this dimension.
                        var dimension = dims.SingleOrDefault(x =>
                            x.DimensionDetailId == dim.DimensionDetailId &&
                            (x.DimensionNumber == 15 ||
                            x.DimensionNumber == 11) &&
                            x.ProfitForecastDataId == dim.ProfitForecastDataId);
                        if (dimension == null) continue;

                        // Descendants are data rows that hold details pointing at the current
                        // dimension's data row.
                        var descendants = forecast.ProfitForecastData.Where(x => x.ProfitForecastDataDetails.Exists(x => x.ProfitForecastDataId == dim.ProfitForecastDataId)).ToList();

                        // Only the descendant details and dimensions tied to that same data row,
                        // dimension detail and requested dimension number are kept.
                        var descendantDetails = descendants.SelectMany(x => x.ProfitForecastDataDetails).Where(x => x.ProfitForecastDataId == dim.ProfitForecastDataId);
                        var descendantDimensions = descendants.SelectMany(x => x.ProfitForecastDataDimensions).Where(x =>
                            x.DimensionDetailId == dim.DimensionDetailId &&
                            x.DimensionNumber == request.DimensionNumber &&
                            x.ProfitForecastDataId == dim.ProfitForecastDataId);

                        // Is there a descendant with budget details, then use them instead of mine
                        var budDim = descendantDimensions.FirstOrDefault(x =>
                            dims.Exists(y => y.DimensionDetailId == x.DimensionDetailId) &&
                            descendants.Where(y => y.Id == x.ProfitForecastDataId)
                                .Exists(z => z.ProfitForecastDataDetails.Exists(w => w.TurnoverValue != null || w.CostValue != null || w.Hours != null)));
                        // Takes the details of the chosen budget dimension. When no descendant
                        // dimension qualified, `budDim` is null and the filter compares with null.
                        var budDetails = descendantDetails.Where(x => x.ProfitForecastDataId == budDim?.ProfitForecastDataId).ToList();
                        // When no descendant has details, the dimension's own detail
                        // visualizations become the source instead.
                        if (!descendantDetails.Any())
                        {
                            budDim = dimension;
                            budDetails = dimension.ProfitForecastDataDetailVisualizations.Where(x => x.ProfitForecastDataId == budDim.ProfitForecastDataId).ToList();
                        }

                        // A single part is shared by all budget details of this dimension, so
                        // values from an earlier month stay unless a later month overwrites them.
                        GrossProfitForecastDataDetailPart dtl1 = new GrossProfitForecastDataDetailPart();
                        foreach (var budDetail in budDetails)
                        {
                            // A month where turnover, cost and hours are all exactly 0 adds
                            // nothing and is skipped. A null in any of them is not equal to 0, so
                            // such a month is still processed.
                            if (budDetail.TurnoverValue == 0 && budDetail.CostValue == 0 && budDetail.Hours == 0) continue;

                            // `values` is the first forecast row for the month across all finance
                            // budgets. `vv` below is the row for the month and this detail's
                            // finance budget, and SingleOrDefault throws if there are two such
                            // rows.
                            var values = item.ForecastBudgetDataVisualization.FirstOrDefault(item => item.MonthDate == budDetail.MonthDate);
                            if (item.ForecastBudgetDataVisualization.SingleOrDefault(item => item.MonthDate == budDetail.MonthDate && item.FinanceBudgetId == budDetail.FinanceBudgetId) is ForecastBudgetDataVisualization vv)
                            {
                                // The product is at least 0 when both values have the same sign or
                                // either is 0. For example 500 and 200 pass, while 500 and -200
                                // leave `dtl1` unchanged. A null in either makes the comparison
                                // false.
                                if (vv.TurnoverValue * vv.CostValue >= 0)
                                {
                                    // use virtualization override
                                    dtl1.TurnoverValue = vv.TurnoverValue;
                                    dtl1.CostValue = vv.CostValue;
                                }
                            }
                            else
                            {
                                // With no forecast row for the month and remaining amounts that do
                                // not have opposite signs, the remaining amounts are used
                                // directly, and a side whose remainder is 0 is set to 0.
                                if (values == null && budDetail.TurnoverRemaining * budDetail.CostRemaining >= 0)
                                {
                                    // For example, turnover remaining 0 and cost remaining 50
                                    // gives turnover 0 and cost 50.
                                    if (budDetail.TurnoverRemaining == 0 && budDetail.CostRemaining != 0)
                                    {
                                        // prune cost
                                        dtl1.TurnoverValue = 0;
                                        dtl1.CostValue = Value(budDetail.CostRemaining);
                                    }
                                    else if (budDetail.CostRemaining == 0 && budDetail.TurnoverRemaining != 0)
                                    {
                                        // prune turnover
                                        dtl1.TurnoverValue = Value(budDetail.TurnoverRemaining);
                                        dtl1.CostValue = 0;
                                    }
                                    else
                                    {
                                        dtl1.TurnoverValue = Value(budDetail.TurnoverRemaining);
                                        dtl1.CostValue = Value(budDetail.CostRemaining);
                                    }
                                }
                                else if (values != null && budDetail.TurnoverRemaining * budDetail.CostRemaining > 0 && (Math.Abs(budDetail.TurnoverRemaining / (budDetail.TurnoverRemaining + values.CostValue)) > 100000000m || Math.Abs(budDetail.CostRemaining / (budDetail.CostRemaining + values.TurnoverValue)) > 100000000m))
                                {
                                    dtl1.TurnoverValue = Value(budDetail.TurnoverRemaining);
                                    dtl1.CostValue = Value(budDetail.CostRemaining);
                                }
                                else if (values?.EndDate == null)
                                {
                                    // Compares the turnover remaining with the cost remaining
                                    // divided by (stored turnover / turnover remaining - 1). A
                                    // turnover remaining of 0 uses 0.95 instead of the ratio,
                                    // giving a divisor of -0.05. Example: turnover 0 and cost 10
                                    // gives |0| < |10 / -0.05| = 200, so the cost-only branch is
                                    // taken.
                                    if (Math.Abs(budDetail.TurnoverRemaining) > Math.Abs(budDetail.CostRemaining / (-1 + (budDetail.TurnoverRemaining == 0 ? 0.95m : ((values?.TurnoverValue ?? 0) / budDetail.TurnoverRemaining)))))
                                    {
                                        dtl1.TurnoverValue = Value(budDetail.TurnoverRemaining);
                                        dtl1.CostValue = 0;
                                    }
                                    else if (Math.Abs(budDetail.TurnoverRemaining) < Math.Abs(budDetail.CostRemaining / (-1 + (budDetail.TurnoverRemaining == 0 ? 0.95m : ((values?.TurnoverValue ?? 0) / budDetail.TurnoverRemaining)))))
                                    {
                                        dtl1.TurnoverValue = 0;
                                        dtl1.CostValue = Value(budDetail.CostRemaining);
                                    }
                                    else
                                    {
                                        dtl1.TurnoverValue = Value(budDetail.TurnoverRemaining);
                                        // When the two sides are equal, cost becomes the stored
                                        // cost minus the stored turnover, which is null when
                                        // `values` is null.
                                        dtl1.CostValue = -1 * values?.TurnoverValue + values?.CostValue;
                                    }
                                }
                                else
                                {
                                    // A forecast row for the month that has an end date sets
                                    // turnover and cost to 0.
                                    dtl1.TurnoverValue = 0;
                                    dtl1.CostValue = 0;
                                }
                                // Hours are copied only on this path. When a finance-budget
                                // override was found, hours keep their earlier value.
                                dtl1.Hours = budDetail.Hours;
                            }

                            // `&&` binds tighter than `||`, so this block runs for any future
                            // month, or for a reference type 15 dimension with a positive job
                            // number whose remaining amounts do not have opposite signs.
                            if (budDetail.MonthDate > DateTime.Today || dim.ReferenceTypeId == 15 && dim.JobNumber > 0 && !(budDetail.TurnoverRemaining * budDetail.CostRemaining < 0))
                            {
                                // When both remainders are positive and their sum exceeds the
                                // descendants' sum, only the part not yet covered by descendants
                                // is forecast, with cost scaled by 0.95. Example: 1000 and 400
                                // against 300 and 100 gives turnover 700 and cost 300 × 0.95 =
                                // 285. A null descendant value makes the comparison false, so the
                                // branch is skipped.
                                if (budDetail.TurnoverRemaining > 0 &&
                                    budDetail.CostRemaining > 0 &&
                                    budDetail.TurnoverRemaining + budDetail.CostRemaining > (budDetail.DescendantTurnoverRemaining + budDetail.DescendantCostRemaining) * 1.0m)
                                {
                                    // new job+month bud
                                    dtl1.TurnoverValue = Value(budDetail.TurnoverRemaining - (budDetail.DescendantTurnoverRemaining ?? 0));
                                    dtl1.CostValue = Value(budDetail.CostRemaining - (budDetail.DescendantCostRemaining ?? 0), 0.95m);
                                }
                                else if (budDetail.TurnoverRemaining < 0 &&
                                    budDetail.CostRemaining < 0 &&
                                    budDetail.TurnoverRemaining + budDetail.CostRemaining < (budDetail.DescendantTurnoverRemaining + budDetail.DescendantCostRemaining) * 1.0m)
                                {
                                    // new job+month bud
                                    dtl1.TurnoverValue = Value(budDetail.TurnoverRemaining - (budDetail.DescendantTurnoverRemaining ?? 0));
                                    dtl1.CostValue = Value(budDetail.CostRemaining - (budDetail.DescendantCostRemaining ?? 0), 0.95m);
                                }
                                else
                                {
                                    // Past months reach this point only through the reference type
                                    // 15 condition, and in that case both values are zeroed.
                                    if (budDetail.MonthDate < DateTime.Today)
                                    {
                                        dtl1.TurnoverValue = dtl1.CostValue = 0;
                                    }
                                    else
                                    {
                                        // If turnover has the opposite sign to turnover plus cost,
                                        // it is reset to the remainder. Example: turnover 100 and
                                        // cost -150 sum to -50, so turnover is reset. The cost
                                        // check then uses the updated turnover.
                                        if (dtl1.TurnoverValue.HasValue && dtl1.TurnoverValue.Value * (dtl1.TurnoverValue.Value + dtl1.CostValue) < 0)
                                        {
                                            dtl1.TurnoverValue = Value(budDetail.TurnoverRemaining);
                                        }
                                        if (dtl1.CostValue.HasValue && dtl1.CostValue.Value * (dtl1.TurnoverValue + dtl1.CostValue) < 0)
                                        {
                                            dtl1.CostValue = Value(budDetail.CostRemaining);
                                        }
                                    }
                                }
                            }

                            // For past months, a remainder pair with opposite signs whose parts
                            // dwarf their net sum keeps only the dominant side.
                            if (budDetail.MonthDate < DateTime.Today)
                            {
                                // Example: turnover 100 and cost -80 have net 20. |100/20| = 5 is
                                // above 4.61 and |-80/20| = 4 is below 7, so cost is zeroed. The
                                // non-zero sum guard keeps the division from throwing.
                                if (((budDetail.TurnoverRemaining >= 0 && budDetail.CostRemaining <= 0) || (budDetail.TurnoverRemaining <= 0 && budDetail.CostRemaining >= 0)) &&
                                 budDetail.CostRemaining + budDetail.TurnoverRemaining != 0 &&
                                 Math.Abs(budDetail.TurnoverRemaining / (budDetail.CostRemaining + budDetail.TurnoverRemaining)) > 4.61m &&
                                 Math.Abs(budDetail.CostRemaining / (budDetail.CostRemaining + budDetail.TurnoverRemaining)) < 7
                                )
                                {
                                    // use turnover
                                    dtl1.CostValue = 0;
                                }
                                // Mirror rule: when cost dominates the net sum in the same way,
                                // turnover is zeroed.
                                if (((budDetail.CostRemaining >= 0 && budDetail.TurnoverRemaining < 0) || (budDetail.CostRemaining <= 0 && budDetail.TurnoverRemaining > 0)) &&
                                 budDetail.CostRemaining + budDetail.TurnoverRemaining != 0 &&
                                 Math.Abs(budDetail.CostRemaining / (budDetail.CostRemaining + budDetail.TurnoverRemaining)) > 4.61m &&
                                 Math.Abs(budDetail.TurnoverRemaining / (budDetail.CostRemaining + budDetail.TurnoverRemaining)) < 7
                                )
                                {
                                    // use cost
                                    dtl1.TurnoverValue = 0;
                                }
                            }

                            // `detail.TurnoverValue == null` together with equality to
                            // `values.TurnoverValue` means both are null. A computed turnover
                            // above 100 in absolute value is then written into the month's
                            // forecast row, starting from 0.
                            if (values != null && detail.TurnoverValue == null && detail.TurnoverValue == values.TurnoverValue &&
                                dtl1.TurnoverValue.HasValue && Math.Abs(dtl1.TurnoverValue.Value) > 100)
                            {
                                // increase forecast
                                values.TurnoverValue = (values.TurnoverValue ?? 0) + Value(dtl1.TurnoverValue.Value);
                            }
                            // Same rule for cost: when the detail and the forecast row both have
                            // no cost, a computed cost above 100 in absolute value is stored on
                            // the row.
                            if (values != null && detail.CostValue == null && detail.CostValue == values.CostValue &&
                                dtl1.CostValue.HasValue && Math.Abs(dtl1.CostValue.Value) > 100)
                            {
                                // increase forecast
                                values.CostValue = (values.CostValue ?? 0) + Value(dtl1.CostValue.Value);
                            }

                            // The part finally takes the month's forecast row values, or nulls
                            // when there is no row. The branches above reach the result only
                            // through the row updates just made.
                            dtl1.TurnoverValue = Value(values?.TurnoverValue);
                            dtl1.CostValue = Value(values?.CostValue);

                            // Scales a value by `adjustment` (1 by default). 0 and null come back
                            // as they are. Example: Value(200, 0.95m) = 190.
                            static decimal? Value(decimal? value, decimal adjustment = 1)
                            {
                                return value == 0 ? value : value * adjustment;
                            }
                        }
                        // When `budDetails` is empty, the detail gets a new empty part.
                        detail.GrossProfitForecastDetailPart1 = dtl1;
                    }
                }
            }
            return new ProfitForecastVirtualizationResponse { ProfitForecast = forecast };
        }

        public async Task<object> Post(ProfitForecastCreateRequest request)
        {
            // The method, its responsible roles and its finance accounts are read before anything
            // is written. They serve as the template for the new forecast.
            var profitForecastMethod = await Db.LoadSelectByIdAsync<ProfitForecastMethod>(request.ProfitForecastMethodId);
            var profitForecastMethodResponsibleRoles = await Db.SelectAsync<ProfitForecastMethodResponsibleRole>(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId);
            var profitForecastFinanceAccounts = await Db.SelectAsync<ProfitForecastMethodFinanceAccount>(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId);

            // The current session user becomes the forecast's employee. The Id stays unset until
            // the save inside the transaction.
            ProfitForecast newProfitForecast = new ProfitForecast()
            {
                CompanyId = request.CompanyId,
                ProfitForecastMethodId = request.ProfitForecastMethodId,
                Name = request.Name,
                Tag = request.Tag,
                StartDate = request.StartDate,
                DateLimit = request.DateLimit,
                EmployeeId = UserSession.UserId,
                AllowContinuousSalesRecognition = request.AllowContinuousSalesRecognition,
                AllowSwitchForecast = request.AllowSwitchForecast,
                AllowOnBudgetJournalEntries = request.AllowOnBudgetJournalEntries
            };

            // Must run after the forecast is saved, because each responsible row copies
            // `newProfitForecast.Id`, which OrmLite fills in on insert.
            void SetNewForecastResponsibles()
            {
                var forecastResponsibles = profitForecastMethodResponsibleRoles.Select(x => new ProfitForecastResponsibleRole()
                {
                    ProfitForecastId = newProfitForecast.Id,
                    ReferenceTypeId = x.ReferenceTypeId,
                    RoleId = x.RoleId,
                    ReviewAccess = x.ReviewAccess,
                    PublishViewAccess = x.PublishViewAccess
                }).ToList();
                // Cost center, finance activity group and the third listed reference type always
                // get a responsible row on a new forecast.
                var defaultResponsibleReferenceTypes = new List<int>
                {
                    (int)ReferenceType.CostCenter,
                    (int)ReferenceType.FinanceActivityGroup,
                    (int)ReferenceType.FinanceActivityStatesup
                };
                // Drops any default type the method already defines, so no reference type is added
                // twice.
                var unregisteredDefaultResponsibleReferenceTypes = defaultResponsibleReferenceTypes
                    .Except(profitForecastMethodResponsibleRoles.Select(x => x.ReferenceTypeId).ToList())
                    .ToList();
                if (unregisteredDefaultResponsibleReferenceTypes.Any())
                {
                    // Default rows have no RoleId and are given both review and publish-view
                    // access.
                    var defaultForecastResponsibles = from profitForecastMethodResponsibleRole in unregisteredDefaultResponsibleReferenceTypes
                                                      select new ProfitForecastResponsibleRole()
                                                      {
                                                          ProfitForecastId = newProfitForecast.Id,
                                                          ReferenceTypeId = profitForecastMethodResponsibleRole,
                                                          ReviewAccess = true,
                                                          PublishViewAccess = true
                                                      };
                    forecastResponsibles.AddRange(defaultForecastResponsibles);
                }

                // Saves the copied and default rows together in one synchronous call on the
                // transaction's connection.
                Db.SaveAll(forecastResponsibles);
            }

            var emailService = AppHost.ResolveService<ProfitForecastEmailCreateService>();
            
            // The creation email is prepared alongside the database transaction, not after it. The
            // forecast save, the responsibles, the copied accounts and the email log are written
            // inside the transaction.
            await Task.WhenAll(emailService.CreateEmail(EmailTemplate.ForecastCreation, request.CompanyId), CrudUtilService.TransactionAsync(Db, async() =>
            {
                await Db.SaveAsync(newProfitForecast).ConfigureAwait(false);
                SetNewForecastResponsibles();

                // add the accounts to the new forecast
                foreach (var role in profitForecastFinanceAccounts)
                    await Db.SaveAsync(new ProfitForecastFinanceAccount()
                    {
                        ProfitForecastId = newProfitForecast.Id,
                        CompanyId = role.CompanyId,
                        AccountId = role.AccountId,
                        AccountNumber = role.AccountNumber,
                        UseForJobAdjustment = role.UseForJobAdjustment,
                        AccountName = role.AccountName,
                        UseForRecurring = role.UseForRecurring,
                        IsAmountProgress = role.IsAmountProgress,
                        IsAmountPercent = role.IsAmountPercent,
                        SortBy = role.SortBy,
                        ReferenceTypeId = role.ReferenceTypeId,
                        ReferenceId = role.ReferenceId,
                        ExcludeReferenceTypeId = role.ExcludeReferenceTypeId,
                        ExcludeReferenceId = role.ExcludeReferenceId,
                        JobManualRow = role.JobManualRow,
                        JobManualRowGroup = role.JobManualRowGroup,
                        FinanceProgress = role.FinanceProgress,
                        IsAvailable = role.IsAvailable,
                        IsDircetCostBillable = role.IsDircetCostBillable,
                        IsVirtualDirectCost = role.IsVirtualDirectCost,
                        IsIndirectCost = role.IsIndirectCost,
                        IsDirectCost = role.IsDirectCost,
                        IsToddler = role.IsToddler,
                        IsInvoice = role.IsInvoice,
                        JournalEntryDescriptionSearch = role.JournalEntryDescriptionSearch
                    }).ConfigureAwait(false);

                // The log entry references the newly assigned forecast Id, so it is written after
                // the forecast has been saved.
                await emailService.SaveEmailLog(EmailTemplate.ForecastCreation, request.CompanyId, WorkBook.Shared.Constants.ReferenceType.Finance, (int)newProfitForecast.Id, $"Foreacast created with title: {newProfitForecast.Name}");
            }));

            // The saved forecast entity is returned, including its generated Id.
            return newProfitForecast;
        }

        public async Task<object> Patch(ProfitForecastDataPatch request)
        {
            // Returns an object for a new row or for the stored row with this Id.
            var patchObject = await GetCreateOrPatchObject<ProfitForecastData>(request.Id);

            // A non-create request for an Id that does not exist fails with not-found before any
            // property is applied.
            if (!request.IsCreate && patchObject == null)
                throw NewRestEngineExceptionNotFound(request.Id);

            // Each listed property is taken from the request when it is present. Columns not
            // listed here cannot be changed through this endpoint.
            patchObject.PatchProperty(x => x.ReferenceId);
            patchObject.PatchProperty(x => x.ReferenceTypeId);
            patchObject.PatchProperty(x => x.DimensionNumber);
            patchObject.PatchProperty(x => x.AccountId);
            patchObject.PatchProperty(x => x.CompanyId);
            patchObject.PatchProperty(x => x.CostCenterId);
            patchObject.PatchProperty(x => x.ColorCodeId);
            patchObject.PatchProperty(x => x.EndDate);
            patchObject.PatchProperty(x => x.BudgetId);
            patchObject.PatchProperty(x => x.StartDate);
            patchObject.PatchProperty(x => x.Name);
            patchObject.PatchProperty(x => x.NewPFMBudgetCalculation);
            patchObject.PatchProperty(x => x.OrangeSalaryVirtualizationId);
            patchObject.PatchProperty(x => x.ParentProfitForecastDataId);
            patchObject.PatchProperty(x => x.JobAccountGroupId);

            // Without an explicit save task, CommitAsync does the write itself, and its result is
            // returned to the caller.
            var result = await patchObject.CommitAsync(Db);

            return result;
        }

        public async Task<object> Patch(ProfitForecastWorkagreementPatch request)
        {
            // Same create-or-patch flow as the forecast data patch, applied to work agreement
            // turnover aggregates.
            var patchObject = await GetCreateOrPatchObject<ProfitForecastWorkagreementReferenceTurnoverAggregate>(request.Id);

            if (!request.IsCreate && patchObject == null)
                throw NewRestEngineExceptionNotFound(request.Id);

            patchObject.PatchProperty(x => x.WorkagreementReferenceAggregateId);
            patchObject.PatchProperty(x => x.WorkagreementReferenceId);
            patchObject.PatchProperty(x => x.ProfitForecastId);
            patchObject.PatchProperty(x => x.ReferenceTypeId);
            patchObject.PatchProperty(x => x.ReferenceId);
            patchObject.PatchProperty(x => x.TurnoverAmount);
            patchObject.PatchProperty(x => x.Name);
            patchObject.PatchProperty(x => x.Type);
            // The created, updated and deleted timestamps are taken from the request, like any
            // other patched column.
            patchObject.PatchProperty(x => x.CreatedAt);
            patchObject.PatchProperty(x => x.UpdatedAt);
            patchObject.PatchProperty(x => x.DeletedAt);

            var result = await patchObject.CommitAsync(Db);

            return result;
        }

        public async Task<object> Post(ProfitForecastJobUpdateRequest request)
        {
            List<int> Ids = [];

            // All three listed reference types select the forecasts whose CompanyId equals
            // ReferenceId. Any other type leaves `Ids` empty, so the loop does nothing.
            switch (request.ReferenceTypeId)
            {
                case (int)ReferenceType.Company:
                    Ids = await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecast>().Where(x => x.CompanyId == request.ReferenceId).Select(x => x.Id));
                    break;
                case (int)ReferenceType.CostCenter:
                    Ids = await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecast>().Where(x => x.CompanyId == request.ReferenceId).Select(x => x.Id));
                    break;
                case (int)ReferenceType.Job:
                    Ids = await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecast>().Where(x => x.CompanyId == request.ReferenceId).Select(x => x.Id));
                    break;
            }

            // For each forecast, the dimension-9 data rows for this reference that start on or
            // after FromDate are queried.
            foreach (var forecastId in Ids)
            {
                await Db.SelectAsync<ProfitForecastData>(x => x.DimensionNumber == 9 && x.ReferenceTypeId == request.ReferenceTypeId && x.ReferenceId == request.ReferenceId && x.StartDate >= request.FromDate && x.ProfitForecastId == forecastId);
            }
            return null;
        }
    }
}
