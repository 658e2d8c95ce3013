/*
 * Serves profit forecast records over authenticated endpoints. It fetches one forecast or a
 * filtered list, patches a few header fields, and deletes a draft forecast with all its dependent
 * rows. List reads filter in SQL and then filter again in memory by the caller's finance
 * companies. Patch and delete run their writes in a transaction and only after that post a
 * "ProfitForecastUpdated" message. Two static helpers turn a job's remaining amount into monthly
 * detail rows, either from billing plan proportions or from billing plans dated before the
 * forecast start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
// using static WorkBook.Shared.ServiceModel.DTO.Debtor.FinancialAdministrationObjectTypeDefinitions; (namespace held by no part)
using System.Data;
using Microsoft.Extensions.Logging;
// using WorkBook.FinanceAdministration.Logic.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.WBCore.Price; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.Agreement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.Budget; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    [Authenticate, RequiredRole("2")]
    public partial class ProfitForecastService : WorkBookService
    {
        private readonly IProfitForecastDimensionDataService _profitForecastDimensionDataService;
        private readonly FinanceAdministration.Logic.GrossProfitForecast.IProfitForecastPriceQuoteLimitationsLogic _profitForecastPriceQuoteLimitationsLogic;

        /// <summary>
        /// The parameterless constructor builds both collaborators itself, so each service instance
        /// owns its own copies.
        /// </summary>
        public ProfitForecastService()
        {
            _profitForecastDimensionDataService = new ProfitForecastDimensionDataService();
            _profitForecastPriceQuoteLimitationsLogic = new FinanceAdministration.Logic.GrossProfitForecast.ProfitForecastPriceQuoteLimitationsLogic();
        }

        public async Task<ProfitForecast> Get(ProfitForecastRequest request)
        {
            var data = await Db.SingleByIdAsync<ProfitForecast>(request.Id);
            // In publish view an unpublished forecast reads as not found (null) before any access
            // check, so its existence is not revealed.
            if (request.PublishView && data != null && !data.Publish)
            {
                return null;
            }

            if (data != null)
            {
                // The access check runs only for a found row; a missing id returns null without
                // it.
                await checkForecastFinanceAccessAsync(data,null,request.PublishView);
            }

            return data;
        }

        public async Task<List<ProfitForecast>> Get(ProfitForecastsRequest request)
        {
            // The query is built up step by step: each optional filter is added only when its
            // request value is set.
            var sqlExp = Db.From<ProfitForecast>();
            if (request.MethodId != null)
            {
                sqlExp.Where(x => x.MethodId == request.MethodId);
            }

            if (request.Active != null)
            {
                sqlExp.Where(x => x.Active == request.Active.Value);
            }

            if (request.PublishView)
            {
                // Publish view limits results to forecasts with a data row on which the current
                // user is a responsible employee with PublishViewAccess.
                sqlExp.Join<ProfitForecastData>((pf, pfd)=>pf.Id == pfd.ProfitForecastId);
                sqlExp.Join<ProfitForecastData, ProfitForecastDataResponsibleEmployee>((pfd, pfdre)=>pfd.Id == pfdre.ProfitForecastDataId
                    && pfdre.PublishViewAccess && pfdre.EmployeeId == UserSession.UserId);
                // One forecast can have many data rows and responsible employees, so the joins can
                // repeat it; distinct keeps one row per forecast.
                sqlExp.SelectDistinct();
                sqlExp.Where(x => x.Publish == request.PublishView);
            }
            sqlExp.OrderByDescending(x => x.Id);

            var data = await Db.SelectAsync<ProfitForecast>(sqlExp);
            var results = new List<ProfitForecast>();

            // These are the distinct company ids where the current user has AllowFinance, used for
            // the in-memory access filter below.
            var userCompanies = await Db.ColumnDistinctAsync<int>(Db.From<EmployeeCompany>()
                .Where(x => x.EmployeeId == UserSession.UserId
                            && x.AllowFinance == true)
                .Select(x => x.CompanyId)
            );

            foreach (var profitForecast in data)
            {
                // A forecast with a null or blank Companies value is always dropped, even in
                // publish view.
                if (!string.IsNullOrWhiteSpace(profitForecast.Companies))
                {
                    var detailCompanies = GetCompanies(profitForecast.Companies);

                    // Publish view skips the company check because the SQL joins have already
                    // limited rows to forecasts the user may see.
                    if (CheckIfUserHasFinanceAccessToCompanies(userCompanies, detailCompanies) ||
                        request.PublishView)
                    {
                        results.Add(profitForecast);
                    }
                }

            }
            return results;
        }

        public async Task<ProfitForecast?> Patch(ProfitForecastPatchRequest request)
        {
            // Only employee accounts may patch; the check runs before anything is loaded.
            checkUserAccountType((int)UserAccountType.Employee);
            var po = await this.PatchObject<ProfitForecast>(_userSessionProvider, request.Patch);

            // Access is checked against the stored companies (po.Original), not the patched
            // values, so a patch cannot change which companies decide access.
            await base.CheckAccessToFinance(GetCompanies(po.Original.Companies), true);

            // Only Title, Active and Publish are allowed to change in the patch.
            po.CheckForAllowedChanges(x=> new {x.Title, x.Active,x.Publish });

            // The patch is applied inside a transaction; the update message is sent only after it
            // returns.
            var result = await CreateTransactionAsync(async () => await po.Execute());

            SendToChannel("ProfitForecastUpdated", new
            {
                Id = result.Id,
                Publish = true,
                Action = "Update"
            });

            return result;
        }

        public async Task<GenericBoolResponse?> Delete(ProfitForecastDeleteRequest request)
        {
            // Loading through Get runs the same finance access check as a normal read before
            // anything is deleted.
            var profitForecast = await Get(new ProfitForecastRequest{ Id = request.Id });
            if (profitForecast == null)
            {
                // A missing forecast is reported as Success with Value false instead of an error.
                return new GenericBoolResponse { Success = true, Value = false };
            }

            // Only Draft forecasts can be deleted; any other approval status throws.
            if (profitForecast.ApprovalStatus != ApprovalStatus.Draft)
            {
                throw MessageException(MessageEnum.GP_ForecastCannotBeDeletedWhenApproved);
            }

            // The first statement takes an update lock on the forecast row, so other transactions
            // touching it wait until this delete commits.
            await base.CreateTransactionAsync(async () =>
            {
                //Pessmistically lock Profit forecast table
                await Db.SelectAsync(Db.WBFrom<ProfitForecast>(WBSqlServerTableHint.UpdateLock).Where(x => x.Id == request.Id));

                // Dependent rows are keyed by ProfitForecastData ids, not the forecast id, so
                // those ids are gathered first.
                var profitForecastDataDetailIds = await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecastData>()
                    .Where(x => x.ProfitForecastId == request.Id)
                    .Select(x => x.Id)
                );

                // Dimension, detail and responsible-employee rows go before the data rows they
                // point to, so no remaining row refers to a removed data id.
                await Db.WBDeleteByIdsAsync<ProfitForecastDataDimension>(x => x.ProfitForecastDataId, profitForecastDataDetailIds);
                await Db.WBDeleteByIdsAsync<ProfitForecastDataDetail>(x => x.ProfitForecastDataId, profitForecastDataDetailIds);
                await Db.WBDeleteByIdsAsync<ProfitForecastDataResponsibleEmployee>(x => x.ProfitForecastDataId, profitForecastDataDetailIds);
                await Db.WBDeleteByIdsAsync<ProfitForecastData>(profitForecastDataDetailIds);

                // These tables hold the forecast id directly and are cleared by it before the
                // forecast row itself is removed.
                await Db.ParameterizeDeleteAsync<ProfitForecastDataPipeline>(Db
                    .From<ProfitForecastDataPipeline>()
                    .Where(x => x.ProfitForeCastId == request.Id));

                await Db.ParameterizeDeleteAsync<ProfitForecastDataPrice>(Db
                    .From<ProfitForecastDataPrice>()
                    .Where(x => x.ProfitForecastId == request.Id));

                await Db.ParameterizeDeleteAsync<ProfitForecastDataInterCompany>(Db
                    .From<ProfitForecastDataInterCompany>()
                    .Where(x => x.ProfitForecastId == request.Id));

                await Db.ParameterizeDeleteAsync<ProfitForecastBudget>(Db
                    .From<ProfitForecastBudget>()
                    .Where(x => x.ProfitForecastId == request.Id));

                await Db.ParameterizeDeleteAsync<ProfitForecastFinanceAccount>(Db
                    .From<ProfitForecastFinanceAccount>()
                    .Where(x => x.ProfitForecastId == request.Id));

                await Db.ParameterizeDeleteAsync<ProfitForecastResponsibleRole>(Db
                    .From<ProfitForecastResponsibleRole>()
                    .Where(x => x.ProfitForecastId == request.Id));

                // The forecast row goes last, after every table that references it.
                await Db.DeleteByIdAsync<ProfitForecast>(request.Id);

                // Delete Conversation
                var profitForecastConversationId = await Db.ScalarAsync<int?>(Db.From<ConversationDTO>().Where(x => x.ReferenceType == JobConversationType.ProfitForecast && x.ReferenceId == request.Id).Select(x => x.Id));
                // A forecast may have no conversation; the internal delete runs only when one is
                // found.
                if (profitForecastConversationId != null)
                {
                    // The conversation delete runs in-process inside the same transaction, with
                    // ForceDelete set.
                    await base.RunInProcessAsync(async () =>
                    {
                        await base.ResolveAsync<bool>(new ConversationDeleteInternalRequest
                        {
                            Id = (int)profitForecastConversationId!,
                            ForceDelete = true
                        }, "DELETE");
                    });
                }
            });

            // The message goes out after the transaction completes and carries the id read before
            // deletion.
            SendToChannel("ProfitForecastUpdated", new
            {
                Id = profitForecast.Id,
                Action = "Delete"
            });

            return new GenericBoolResponse { Success = true, Value = true };
        }

        /// <summary>
        /// Appends month rows to detailValues for one job, keyed by pfdJob.Key.ReferenceId in the
        /// billing plan dictionary.
        /// </summary>
        public static void SetMonthValuesForBillingPlan(
            DateTime forecastStartDate,
            Dictionary<int, List<JobPricePaymentScheduleVisualization>> priceQuoteBillingPlanMonthWithAmountsData,
            KeyValuePair<ProfitForecastDataKey, WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastData> pfdJob,
            List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastDataDetail> detailValues)
        {
            
            // With billing plan entries, the remaining amount is split by each entry's Proportion:
            // remaining 1000 with proportions 0.25 and 0.75 gives 250 and 750 in the two payment
            // months.
            if (priceQuoteBillingPlanMonthWithAmountsData.ContainsKey(pfdJob.Key.ReferenceId))
            {
                foreach (var priceQuoteBillingPlan in priceQuoteBillingPlanMonthWithAmountsData[pfdJob.Key.ReferenceId])
                {
                    // A null or zero remaining amount adds no rows for a job with a billing plan.
                    if ((pfdJob.Value.RemainingAmount ?? 0) != 0)
                    {
                        var amount =
                            pfdJob.Value.RemainingAmount * priceQuoteBillingPlan.Proportion;
                        detailValues.Add(new WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastDataDetail()
                            { MonthDate = priceQuoteBillingPlan.PaymentMonthDate, Amount = amount });
                    }
                }
            }
            else if (pfdJob.Value.RemainingAmount != 0)
            {
                // Without a billing plan, the whole remaining amount lands in the forecast start
                // month; a null RemainingAmount compares unequal to 0 here, so it still adds a row
                // with a null amount.
                detailValues.Add(new WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastDataDetail()
                    { MonthDate = forecastStartDate, Amount = pfdJob.Value.RemainingAmount });
            }
        }

        /// <summary>
        /// Only call this when the production-value was forecasted, to avoid overwriting a manually input value
        /// </summary>
        public static void DistributeBillingPlanActuals(ProfitForecast profitForecast, RFBillingPlanData rfBillingPlanData, int jobId, ProfitForecastMethodPriceQuote priceQuoteForecastMethod, List<ProfitForecastDataDetail> detailValues)
        {
            // Only the BillingPlan price quote method is handled; other methods leave detailValues
            // unchanged.
            if (priceQuoteForecastMethod != ProfitForecastMethodPriceQuote.BillingPlan)
                return;

            // TryGetValue leaves the variable null when the job has no entry, and the sums below
            // handle that with ?? 0.
            rfBillingPlanData.AllBillingPlans.TryGetValue(jobId, out var billingPlans);
            rfBillingPlanData.ForecastingBillingPlans.TryGetValue(jobId, out var billingPlansForecastingPeriod);
            rfBillingPlanData.FutureBillingPlans.TryGetValue(jobId, out var futureBillingPlans);

            if (billingPlans == null || billingPlans.Count == 0) return;
            if (detailValues == null || detailValues.Count == 0) return;

            // Plans are compared with the first day of the start month, so a plan dated earlier in
            // that same month still counts as inside the period.
            var startDateOfTheForecastingMonth = new DateTime(profitForecast.StartDate.Year, profitForecast.StartDate.Month, 1);
            var billingPlansBeforeForecastingPeriod = billingPlans
                .Where(x => x.PaymentMonthDate < startDateOfTheForecastingMonth).ToList();
            
            // Each sum takes AmountCurrency when NetOrGross is Net and AmountNetCurrency
            // otherwise, the same choice applied to earlier plans below.
            var totalFutureBillingPlans = futureBillingPlans?.Sum(x => profitForecast.NetOrGross == ProfitForecastNetOrGross.Net ? x.AmountCurrency : x.AmountNetCurrency) ?? 0;
            var totalBillingPlansForecastingPeriod = billingPlansForecastingPeriod?.Sum(x => profitForecast.NetOrGross == ProfitForecastNetOrGross.Net ? x.AmountCurrency : x.AmountNetCurrency) ?? 0;

            var totalBillingPlans = totalBillingPlansForecastingPeriod + totalFutureBillingPlans;

            
            // A zero total would divide by zero in the proportion step, so nothing is
            // redistributed.
            if(totalBillingPlans == 0) return;

            //Set detail values as proportions of each other

            foreach (var detailValue in detailValues)
            {
                // Zero-amount months get no share, so earlier actuals are only spread over months
                // that already carry a forecast.
                if(detailValue.Amount == 0) continue;
                // The proportion is taken once from the amount before any additions, so adding to
                // it does not change the share.
                var proportion = detailValue.Amount /totalBillingPlans;
                foreach (var billingPlansBeforeForecast in billingPlansBeforeForecastingPeriod)
                {
                    // Each earlier plan adds amount × proportion: a total of 10000 and a detail of
                    // 2500 gives 0.25, so plans of 400 and 600 raise it to 2500 + 100 + 150 =
                    // 2750.
                    detailValue.Amount +=
                        (profitForecast.NetOrGross == ProfitForecastNetOrGross.Net
                            ? billingPlansBeforeForecast.AmountCurrency
                            : billingPlansBeforeForecast.AmountNetCurrency) * proportion;
                }
            }
        }
    }
}
