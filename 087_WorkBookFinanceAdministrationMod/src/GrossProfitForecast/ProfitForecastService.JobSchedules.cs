/*
 * Collects per-job and per-pipeline schedule data for a gross profit forecast.
 * getJobSchedulingData merges fixed-price sale entries with hour-price budget sale entries and
 * groups them by job id. getJobTimeHourSale and getJobEAC keep the first entry of each group and
 * pass it to a calculator. Pipeline payment schedules are read in date order and returned either
 * as stored (net) or rescaled to gross revenue. Two further helpers look up invoice responsibles
 * for clients and build a job price query filtered by the forecast's quote statuses.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Settings.Logic.Manager.General;
using WorkBook.Settings.Logic.DTO.Providers;
using WorkBook.FinanceAdministration.DataAccess.Access;
using WorkBook.FinanceAdministration.DataAccess.WorkInProgress;
using WorkBook.FinanceAdministration.Logic.Cache;
using WorkBook.FinanceAdministration.Logic.DTO.Export.GrossProfitForecast;
using WorkBook.FinanceAdministration.Logic.DTO.SearchModel.Common;
using WorkBook.FinanceAdministration.Logic.DTO.StatusTotal;
using WorkBook.Shared.ServiceModel.DTO.Employee;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Space;
using WorkBook.RestEngine.Headers;
using WorkBook.Settings.Logic.Manager;
using WorkBook.Shared.ServiceModel.Interfaces.DTO._Entity;
using WorkBook.Shared.ServiceModel.Interfaces.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Client;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Data;
using WorkBook.FinanceAdministration.Logic.Cache.Account.Work;
using WorkBook.RestEngine.Logic;
using WorkBook.Shared.ServiceModel.Access.Space;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.Work;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Common;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job.Value;
using WorkBook.Shared.ServiceModel.DTO.Settings.Currency;
using WorkBook.Shared.Constants;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.Mapping.Common;
using System.Diagnostics.CodeAnalysis;
using WorkBook.Shared.ServiceModel.Access.Incorp.Common;
using WorkBook.Shared.ServiceModel.Access.Order;
using WorkBook.Shared.DataAccess.Access;
using WorkBook.Shared.ServiceModel.Envelope;
using WorkBook.Shared.ServiceModel.Mapping.Incorp.Common;
using WorkBook.Shared.ServiceModel.Mapping.Job;
using WorkBook.Shared.ServiceModel.Mapping.Job.Virtualization;
using WorkBook.FinanceAdministration.Logic.DTO.Settings.Account.Work;
using WorkBook.FinanceAdministration.Logic.DTO.Settings.Tax;
using WorkBook.Settings.Logic.DTO.Settings.Tax;
using WorkBook.Settings.Logic.Manager.Settings.Account.Work;
using WorkBook.Settings.Logic.Manager.Settings.Tax;
using WorkBook.Settings.Logic.Cache;
using WorkBook.Shared.ServiceModel.DTO.Incorp.Common;
using WorkBook.Shared.ServiceModel.DTO.PriceCalculator;
using WorkBook.Shared.ServiceModel.DTO.PriceCalculator.Calculating;
using WorkBook.Shared.ServiceModel.DTO.Service;
using static WorkBook.Utility.UtilDateTime;
using WorkBook.Report.Logic.CalculatedFields.Job;
using WorkBook.Shared.ServiceModel.DTO.Invoice;
using WorkBook.Shared.ServiceModel.DTO.Job.Order;
using WorkBook.Shared.ServiceModel.DTO.Order;
using WorkBook.Logic.AI.Logic.Assistant;
using WorkBook.Shared.ServiceModel.Access.Job;
using WorkBook.FinanceAdministration.Module.Helpers;
using WorkBook.FinanceAdministration.Module.Helpers.GrossProfitForecast;
using WorkBook.Logging.Data;
using System.Data.Common;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.Crew;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack.Common;
using WorkBook.Shared.Constants.Account;
using WorkBook.Shared.ServiceModel.Mapping.Job.TransferTimeBatch;
using WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.Shared.ServiceModel.Access.Settings.Account;
using WorkBook.Shared.ServiceModel.DTO.Job.Account.Work;
using WorkBook.Shared.ServiceModel.DTO.Job.Value;
using WorkBook.Shared.ServiceModel.DTO.Job.TransferTime;
using WorkBook.Shared.ServiceModel.DTO.Job.TransferTimeBatch;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Job.Talrator;
using WorkBook.Shared.ServiceModel.DTO.Pricing;
using WorkBook.Shared.ServiceModel.DTO.Settings.Account.Work;
using WorkBook.Shared.ServiceModel.DTO.Settings.Account.Work.Data;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Space.ChargeMapping;
using WorkBook.Shared.ServiceModel.Job;
using WorkBook.Shared.ServiceModel.Mapping.Job.Account.Work;
using WorkBook.Shared.ServiceModel.Mapping.Job.Data;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        #region Job Data in Period

        /// <summary>
        /// Computes one time-hour sale per job over the start–end window. startDate and endDate are
        /// read with .Value, so a null for either throws InvalidOperationException.
        /// </summary>
        public async Task<List<(int jobId, decimal?)>> getJobTimeHourSale(
          ProfitForecast profitForecast,
          HashSet<int> profitForecastDataJobs,
          bool currencyConvert,
          DateTime? startDate,
          DateTime? endDate,
          bool onlyPosted = false)
        {
            // The calculator runs on the service's current Db connection, so it reads within the
            // same connection as the scheduling queries.
            var calcClient = new UtilCalcClient(Db);
            var jobSchedulingData = await getJobSchedulingData(profitForecast,profitForecastDataJobs, startDate.Value, currencyConvert);
            // Each group comes from GroupBy, so it is never empty and First() cannot throw.
            // Fixed-price entries are concatenated ahead of budget entries, so a job that has both
            // keeps its fixed-price entry. The dictionary is keyed by the entry's own Key, and
            // ToDictionary throws if two jobs produce the same key.
            var jobData = jobSchedulingData.Select(x => x.Value.First()).ToDictionary(x => x.Key, x => x.Value);
            // The cost type comes from profitForecast.As<CostType>().Value, so a forecast without
            // one throws here. Every job is computed with isReadOnly set to false. Each result is
            // cast to decimal? so it fits the returned tuple list.
            return jobData.Select(x => (x.Key, (decimal?)calcClient.GetTimeHourSale(0, x.Key, x.Value.standardHourPrice, x.Value.sales,
                x.Value.expectedTime, profitForecast.As<CostType>().Value, true, x.Value.seniority,
                x.Value.chargeTable, x.Value.chargeAllocation, startDate.Value, endDate.Value, isReadOnly: false, x.Value.ProfitForecastDataJob))).ToList();
        }

        #region GetJobEac
        /// <summary>
        /// Loads scheduling data with a default start date and no currency conversion, then expands
        /// the estimate-at-completion result into one row per job, currency and date.
        /// </summary>
        public async Task<List<JobEstimatedAtCompletionPerDate>> getJobEAC(ProfitForecast profitForecast, HashSet<int> profitForecastDataJobs)
        {
            var jobSchedulingData = (await getJobSchedulingData(profitForecast, profitForecastDataJobs,default,default))
                .Select(x => x.Value.First())
                .ToDictionary(x => x.Key, x => x.Value);

            // Returns early when no job has fixed-price or budget data, so the calculator is never
            // called with an empty dictionary.
            if(!jobSchedulingData.Any())
                return new List<JobEstimatedAtCompletionPerDate>();

            // Each calculator key carries a job, a currency and a date, and its value is a further
            // dictionary that is flattened into rows. Date is read with !.Value, so a key without
            // a date throws. Rows in any currency other than the forecast's target currency are
            // dropped.
            return JobEstimatedAtCompletionCalculator.GetJobEstimatedAtCompletionFromCalculationData(Db, jobSchedulingData)
                .SelectMany(x => x.Value.Select(d => new JobEstimatedAtCompletionPerDate(x.Key.JobId, x.Key.CurrencyId, x.Key.Date!.Value, d.Key, d.Value)))
                .Where(x=> x.Currency == profitForecast.TargetCurrencyId)
                .ToList();
        }
        #endregion

        #region GetJobSchedulingData
        /// <summary>
        /// Jobs with neither fixed-price rows nor budget data are absent from the result. Jobs with
        /// both get a group whose fixed-price entries come first, because GroupBy keeps the order
        /// of the concatenated source.
        /// </summary>
        private async Task<Dictionary<int, IGrouping<int, JobSchedulingData>>> getJobSchedulingData(ProfitForecast profitForecast, HashSet<int> profitForecastDataJobs, DateTime startDate, bool currencyConvert)
        {
            var profitForecastDataJobsFixedPriceRows = await getFixedPriceRows(profitForecast, profitForecastDataJobs,default);
            var jobFixedPriceSale = getJobFixedPriceSale(profitForecastDataJobsFixedPriceRows.ToHashSet(),profitForecast, startDate, currencyConvert);

            //HourPrice Budgets
            var profitForecastDataBudgets = await getProfitForecastDataBudgets(profitForecast);
            // Budget sale uses the forecast's target currency and startDate, whereas the
            // fixed-price path also honours the currencyConvert flag.
            var budgetSchedulingData = await getBudgetSchedulingData(profitForecast, profitForecastDataBudgets);
            var jobBudgetSaleBudgetHourSale = getJobBudgetSaleBudgetHourSale(profitForecast.TargetCurrencyId, startDate,
                budgetSchedulingData);

            var jobSchedulingData = jobFixedPriceSale.Concat(jobBudgetSaleBudgetHourSale)
                .GroupBy(x => x.JobId, x => x)
                .ToDictionary(x => x.Key, x => x);
            
            return jobSchedulingData;
        }
        #endregion

        #region GetPipelineScheduleData
        /// <summary>
        /// Only PipelineId, PaymentDate and PaymentAmount are selected, so every other column of
        /// the returned rows keeps its default value.
        /// </summary>
        public async Task<List<PipelinePaymentScheduleTable>> GetPipelineScheduleData(HashSet<int> pipelineIds)
        {
            return await Db.WBSelectAsync<PipelinePaymentScheduleTable>(Db.From<PipelinePaymentScheduleTable>()
                .WBIn(x => x.PipelineId, pipelineIds)
                .OrderBy(x => x.PaymentDate)
                .Select(x => new {x.PipelineId, x.PaymentDate, x.PaymentAmount}));
        }

        /// <summary>
        /// Returns schedules grouped per pipeline, sorted by pipeline and then by payment date
        /// within each group.
        /// </summary>
        public async Task<Dictionary<int, IGrouping<int, (int PipelineId, DateTime PaymentDate, decimal? PaymentAmount)>>> GetPipelineScheduleData(HashSet<int> pipelineIds, ProfitForecastNetOrGross netOrGross)
        {
            var netPipelineSchedule = await GetPipelineScheduleData(pipelineIds);
            
            // Net amounts are returned exactly as stored.
            if (netOrGross == ProfitForecastNetOrGross.Net)
                return netPipelineSchedule.Select(x => (x.PipelineId, x.PaymentDate, x.PaymentAmount))
                    .OrderBy(x => x.PipelineId).ThenBy(x => x.PaymentDate)
                    .GroupBy(x => x.PipelineId).ToDictionary(x => x.Key, x => x);

            // For gross, each pipeline's GrossRevenue and Amount are loaded to rescale every
            // payment.
            var pipelinesAmounts = await Db.WBSelectAsync<Pipeline>(Db.From<Pipeline>().WBIn(x => x.Id, pipelineIds).Select(x => new { x.Id, x.GrossRevenue, x.Amount }));
            var pipelinesAmountsDictionary = pipelinesAmounts.ToDictionary(x => x.Id, y=> y);
   
            // The grouping is flattened back out right away, so each schedule row is mapped on its
            // own. The dictionary indexer throws KeyNotFoundException if a schedule row points to
            // a pipeline that was not found. Rows are sorted again before the final grouping.
            return netPipelineSchedule.GroupBy(r => new {r.PipelineId})
                .SelectMany(grp => grp,
                    (grp, schedule) => new { grp, schedule })
                .Select(a => new {a,pipelineAmount = pipelinesAmountsDictionary[a.schedule.PipelineId]})
                .Select(a => (a.a.schedule.PipelineId, a.a.schedule.PaymentDate, paymentAmount: CalculateGrossRevenueOfPipelineSchedule(a.pipelineAmount,a.a.schedule)))
                .OrderBy(x => x.PipelineId).ThenBy(x => x.PaymentDate)
                .GroupBy(x => x.PipelineId).ToDictionary(x => x.Key, x => x);
        }
        
        /// <summary>
        /// Scales a payment by its share of the pipeline amount. For example, with Amount 1000,
        /// GrossRevenue 1200 and PaymentAmount 250, the share is 0.25 and the result is 300.
        /// </summary>
        public decimal? CalculateGrossRevenueOfPipelineSchedule(Pipeline pipeline,PipelinePaymentScheduleTable schedule)
        {
            // A zero payment or a zero pipeline amount becomes null, so the division yields null
            // instead of throwing DivideByZeroException.
            var percentageOfPipelineAmount = (schedule.PaymentAmount == 0
                ? null
                : schedule.PaymentAmount) / (pipeline.Amount == 0 ? null : pipeline.Amount);

            // A null GrossRevenue or a null share makes the result null.
            var calculatedAmount = pipeline.GrossRevenue * percentageOfPipelineAmount;
            return calculatedAmount;
        }
        #endregion

        #region GetPipelineClientResponsibles
        /// <summary>
        /// Maps each client resource to its FIInvoice responsible. A duplicate ResourceId makes
        /// ToDictionary throw, and a null RespResourceId or Variant throws on .Value.
        /// resource_ClientId is always null here.
        /// </summary>
        public async Task<Dictionary<int, (int respResourceId, short variant, int? clientContactId, int? resource_ClientId)>> getPipelineClientResponsibles(HashSet<int> resourceIds)
        {
            var respC = Client.ResponsibleType.FIInvoice.To<int>();
            var clientResponsiblesQuery = Db.From<ClientResponsible>()
                .WBIn(clr => clr.ResourceId, resourceIds)
                .WBIn(clr => clr.Variant, new[] { respC });

            return (await Db.WBSelectAsync<ClientResponsible>(clientResponsiblesQuery))
                .ToDictionary(clr => clr.ResourceId,
                    clr => (respResourceId: clr.RespResourceId!.Value, variant: clr.Variant!.Value, clientContactId: clr.ClientContactId, resource_ClientId: (int?)null));
            }
        #endregion
        #endregion

        #region Expressions
        #region PRICE_QUOTE_STATUS
        /// <summary>
        /// Returns an unexecuted query over job prices for the given jobs, limited to the quote
        /// statuses the forecast counts. Callers can still add select or aggregate clauses before
        /// running it.
        /// </summary>
        public SqlExpression<JobPrice> getJobPriceBaseExpression(
          ProfitForecast profitForecast,
          HashSet<int> jobIds,
          bool groupByJob = false)
        {
            var profitForecastPriceQuoteStatuses = getProfitForecastPriceQuoteStatuses(profitForecast);
            var priceQuery = Db.From<JobPrice>()
                .WBIn(x => x.JobId, jobIds)
                .WBIn(x => x.Status, profitForecastPriceQuoteStatuses);

            // GroupBy changes priceQuery in place, so the returned expression carries the
            // grouping. Callers must then select only job id or aggregates that are valid under
            // GROUP BY.
            if (groupByJob)
                priceQuery.GroupBy(x => x.JobId);
            
            return priceQuery;
        }
        #endregion
        #endregion
    }
}
