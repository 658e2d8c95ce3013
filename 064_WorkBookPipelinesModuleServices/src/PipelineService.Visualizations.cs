/*
 * Builds PipelineVisualization records for a batch of pipeline requests. It loads pipelines, their
 * non-cancelled jobs, resources, price quotes, quote activities, currency rates and, optionally,
 * payment-plan counts in separate bulk reads, then joins them in memory through dictionaries keyed
 * by id. For each pipeline it sums the activity figures converted into the pipeline's currency and
 * derives a stage number and a date span from its jobs. Helper methods then set probability,
 * expected revenue and job-based data in a fixed order, and the price-quote override runs last
 * when it is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Pipelines.DataAccess.Extensions; (namespace held by no part)
using WorkBook.Pipelines.Logic.Revenue;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Shared;
// using WorkBook.RestEngine.Shared.Attributes; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Jobs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
// using WorkBook.Shared.ServiceModel.Requests.Resource; (namespace held by no part)

namespace WorkBook.Pipelines.Module.Services
{
    public partial class PipelineService : WorkBookService
    {
        /// <summary>
        /// skipAccessCheck only reaches the SQL expression request, and
        /// overridePipelineAmountsWithPriceAmounts only gates the last override step; the returned
        /// list holds only the pipelines that expression returns, so it can be shorter than
        /// requests.
        /// </summary>
        private async Task<List<PipelineVisualization>> GetPipelineVisualizations(PipelineRequest[] requests, bool skipAccessCheck = false, bool overridePipelineAmountsWithPriceAmounts = true)
        {
            // A null array throws, while an empty one returns early before any system variable or
            // database read.
            if (requests == null)
                throw new ArgumentNullException(nameof(requests));

            if (requests.Length == 0)
                return new List<PipelineVisualization>();

            // The variable holds a whole-number percentage, so 25 becomes 0.25 here.
            var lead2OpportunityBreakPercent = GetSystemVariable<decimal>(SystemVariableEnum.Lead2OpportunityBreakPercent) / 100;
            var usePaymentPlan = GetSystemVariable<bool>(SystemVariableEnum.UsePaymentPlans);

            // Reading pipelines, jobs, statuses, amounts and job ids first ... no joins etc
            var ids = requests.Select(x => x.Id);

            // The expression is fetched first and then restricted to the requested ids, so both
            // access filtering and the id filter apply to the same query.
            var sqlPipeline = await Get(new PipelineSqlExpressionRequest { SkipAccessCheck = skipAccessCheck });
            sqlPipeline.WBIn(x => x.Id, ids);

            var pipelines = (await Db.WBSelectAsync(sqlPipeline)).Map(x => (PipelineVisualization)x);
            var pipelineIds = pipelines.Select(x => x.Id).ToList();

            // Only the fields used later are kept from each job.
            var jobs = (await _GetPipelineJobs(pipelineIds)).Select(x => new { x.Id, x.StatusId, x.StartDate, x.EndDate, x.CompanyId, x.PipelineId });
            // Taken before cancelled jobs are removed, so a pipeline whose only jobs are cancelled
            // still counts as having a job when passed to SetDataBasedOnTheJob.
            var pipelinesWithJob = jobs.Select(x => x.PipelineId.Value).ToWBHashSet();
            // Every later step works only on the remaining jobs: the grouping, the company ids and
            // the price-quote pairs.
            jobs = jobs.Where(x => x.StatusId != 5).ToList(); // Filter the jobs that are Cancelled

            // Pipelines with no remaining jobs get no entry here and skip the price-figure block
            // below.
            var jobsLookup = jobs.GroupBy(x => x.PipelineId.Value).ToDictionary(x => x.Key, x => x);

            var companyIds = jobs.Select(x => x.CompanyId).ToList();
            // Indexed by company id when currency keys are built, both in the join and in the
            // per-pipeline loop.
            var companyCurrencyTables = await GetCompanyCurrencyTable(companyIds);

            var resourceIds = pipelines.Select(x => x.ResourceId).ToList();
            var resources = await _GetResources(resourceIds);
            // Each pipeline's ResourceId is read back from this dictionary near the end, so it
            // must be among the loaded resources.
            var resourceLookup = resources.ToDictionary(x => x.Id, x => new { x.Id, x.TypeId, x.ResponsibleResourceId });

            // PRICE FIGURES: Init
            var priceQuotes = new List<WBMultiIds>();

            // PRICE FIGURES: Variables
            var allStatus = new List<int>() { 10, 20, 40, 50 };
            // Quote statuses paired with jobs; job status 0 is paired with every quote status, and
            // in-process jobs with approved ones only.
            var approvedStatus = new List<int>() { 40, 50 };
            var inProcessJobStatus = new HashSet<int> { 1, 2, 3, 4 };

            // PRICE FIGURES: PriceQuote
            // - Fetching Job Prices
            // - To specify Status
            // - Sql bulk operations Id1 x Id2
            priceQuotes.AddRange(
                jobs.Where(x => x.StatusId == 0).SelectMany(x => allStatus.Select(st => new WBMultiIds { Id1 = x.Id, Id2 = st }))
            );

            // Example: job 7 with status 0 yields (7,10), (7,20), (7,40) and (7,50), and job 8
            // with status 2 yields (8,40) and (8,50); a job with any other status yields no pair
            // and so no price figures.
            priceQuotes.AddRange(
                jobs.Where(x => inProcessJobStatus.Contains(x.StatusId)).SelectMany(x => approvedStatus.Select(st => new WBMultiIds { Id1 = x.Id, Id2 = st }))
            );// Only active jobs or approved jobs (note there can be multiple PriceQuotes per job so we need to SUM them all)

            // The pairs select quotes by job id and quote status in one bulk read.
            var jobPrices = (await _GetJobPrices(priceQuotes)).Select(x => new
            {
                x.Id,
                x.JobId,
                x.ProbabilityPercent,
                x.CurrencyId,
                x.CurrencyDate,
                x.PriceDate
            });

            // One job can own several quotes, and all of them are summed per job later.
            var jobPriceLookup = jobPrices.GroupBy(x => x.JobId).ToDictionary(x => x.Key, x => x);

            // Get priceQuote ids
            var jobPriceIds = jobPrices.Select(x => x.Id).ToList();

            // Find all required currency rates (by job price currency against Pipeline.CurrencyId)
            var jobCurrencyRates = pipelines.Join(jobs, p => (int?)p.Id, j => j.PipelineId, (p, j) => new { p, j })
                .Join(jobPrices, x => x.j.Id, jp => jp.JobId, (j, jp) => new
                {
                    FromCurrency = jp.CurrencyId,
                    CurrencyTableId = companyCurrencyTables[j.j.CompanyId],
                    ToCurrency = j.p.CurrencyId,
                    Date = (jp.CurrencyDate ?? jp.PriceDate).Date
                }).ToWBHashSet().Select(x => new CurrencyRateLookupRequest
                {
                    CurrencyTableId = x.CurrencyTableId,
                    FromCurrency = x.FromCurrency,
                    ToCurrency = x.ToCurrency,
                    Date = x.Date
                });

            // The hash set above removes duplicate combinations, so each distinct table, currency
            // pair and day is requested once. Every key is pre-filled with null so the per-quote
            // lookup below never misses, and a missing rate reads as null.
            var currencyLookup = jobCurrencyRates.ToDictionary(x => new { x.CurrencyTableId, x.FromCurrency, x.ToCurrency, Date = x.Date.Value }, x => (CurrencyRateLookupResult)null);

            // Results overwrite the null placeholders by the same four-part key, with the date
            // already truncated to the day.
            foreach (var result in await ResolveAsync<List<CurrencyRateLookupResult>>(jobCurrencyRates.ToArray(), "GET"))
                currencyLookup[new { result.CurrencyTableId, result.FromCurrency, result.ToCurrency, result.Date }] = result;

            // Get the priceQuote activities
            var jobPriceActivities = await GetJobPriceActivities(jobPriceIds);
            // Keys are the ids of quotes that have activities.
            var jobPriceActivitiesIds = jobPriceActivities.Select(x => x.Key).ToList();

            // When payment plans are off, both stay empty, so MonthAllocation is not touched and
            // maxPaymentPlanPeriods stays 0.
            var priceQuotePayments = new Dictionary<int, int>();
            var pipelinePaymentsLookup = new Dictionary<int, int>();
            if (usePaymentPlan)
            {
                //get any Pipeline Payments
                var plans = await _GetVouchersCount(pipelineIds);
                pipelinePaymentsLookup = plans;

                // Keyed by job id, which is read per job in the loop.
                priceQuotePayments = await GetNumberOfPriceActivitiesPerMonthByJobInternal(jobPriceActivitiesIds);
            }

            // Final logic (to avoid sending more data to middle tier)
            foreach (var p in pipelines)
            {
                // btp stays 0 without remaining jobs, becomes 3 for any job and 4 if any job is in
                // process; statuses 6 and 2 give 4.
                var btp = 0;
                var maxPaymentPlanPeriods = 0;

                // Sentinels replaced by the earliest start and latest end; a pipeline without jobs
                // passes them unchanged.
                var minJobStartDate = DateTime.MaxValue;
                var maxJobEndDate = DateTime.MinValue;

                // Price Figures
                decimal? grossRevenue = null;
                // Null means no converted activity contributed, which is distinct from a sum of
                // zero.
                decimal? grossHours = null;
                decimal? grossPurchases = null;
                decimal? costRevenue = null;
                decimal? netRevenue = null;
                decimal? expectedRevenue = null;

                // BTP and Revenue
                if (jobsLookup.ContainsKey(p.Id))
                {
                    foreach (var j in jobsLookup[p.Id])
                    {
                        // PRICE FIGURES: Get job PriceQuotes
                        if (jobPriceLookup.ContainsKey(j.Id))
                        {
                            // Grab the priceQuotes of the job...
                            foreach (var jp in jobPriceLookup[j.Id])
                            {
                                // Quotes without activities add nothing.
                                if (jobPriceActivities.Contains(jp.Id))
                                {
                                    // Getting currency rates...
                                    var rate = currencyLookup[new
                                    {
                                        // Built the same way as the join keys, so the lookup hits
                                        // a pre-filled entry.
                                        CurrencyTableId = companyCurrencyTables[j.CompanyId],
                                        FromCurrency = jp.CurrencyId,
                                        ToCurrency = p.CurrencyId,
                                        Date = (jp.CurrencyDate ?? jp.PriceDate).Date
                                    }];

                                    // A null rate means none was resolved, and that quote's
                                    // activities are skipped.
                                    if (rate != null)
                                    {
                                        foreach (var jpa in jobPriceActivities[jp.Id])
                                        {
                                            // Runs on each activity before its figures are read
                                            // below.
                                            _revenueCalculations.DitributeExtrasAndDiscounts(jpa);

                                            // Each figure is converted by the rate factor;
                                            // NetAmount 1000 with Factor 0.5 adds 500.
                                            grossRevenue = (grossRevenue ?? 0) + (jpa.GrossRevenue * rate.Factor);
                                            grossHours = (grossHours ?? 0) + (jpa.Hours * rate.Factor);
                                            grossPurchases = (grossPurchases ?? 0) + (jpa.Purchases * rate.Factor);
                                            costRevenue = (costRevenue ?? 0) + (jpa.Cost * rate.Factor);
                                            netRevenue = (netRevenue ?? 0) + (jpa.NetAmount * rate.Factor);

                                            // Apply Probability
                                            var baseAmount = (jpa.NetAmount * rate.Factor);
                                            // Continuing the example, ProbabilityPercent 0.4 adds
                                            // 200 to expectedRevenue.
                                            expectedRevenue = (expectedRevenue ?? 0) + (baseAmount * jp.ProbabilityPercent);
                                        }
                                    }
                                }
                            }
                        }

                        btp = Math.Max(inProcessJobStatus.Contains(j.StatusId) ? 4 : 3, btp);
                        minJobStartDate = minJobStartDate < j.StartDate ? minJobStartDate : j.StartDate;
                        maxJobEndDate = maxJobEndDate > j.EndDate ? maxJobEndDate : j.EndDate;

                        // Keeps the largest period count among the pipeline's jobs.
                        if (priceQuotePayments.TryGetValue(j.Id, out var paymentPlanValue))
                            maxPaymentPlanPeriods = Math.Max(maxPaymentPlanPeriods, paymentPlanValue);
                    }

                    // PRICE FIGURES
                    p.PriceQuotesGrossRevenue = grossRevenue;
                    p.PriceQuotesGrossHours = grossHours;
                    p.PriceQuotesGrossPurchases = grossPurchases;
                    // The cost sign is forced negative, so 300 and -300 both give -300, and null
                    // stays null.
                    p.PriceQuotesCost = costRevenue.HasValue ? -Math.Abs(costRevenue.Value) : costRevenue;
                    p.PriceQuotesNetRevenue = netRevenue;
                }

                // Rounds half away from zero: 2.345 gives 2.35 and -2.345 gives -2.35.
                if (p.Amount.HasValue)
                    p.Amount = Math.Round(p.Amount.Value, 2, MidpointRounding.AwayFromZero);

                // Probability: Make required adjustments to the probability based on system variables, etc..
                SetPipelineProbabilityAndStage(lead2OpportunityBreakPercent, p);

                // Pipelines without a voucher count get 1.
                if (usePaymentPlan)
                    p.MonthAllocation = pipelinePaymentsLookup.ContainsKey(p.Id) ? pipelinePaymentsLookup[p.Id] : 1;

                // Called after probability, stage and MonthAllocation are set on p.
                var expectedPipelineRevenue = GetPipelineExpectedRevenues(p);

                p.ProfitAmountValue = expectedPipelineRevenue.NetExpectedRevenue;
                p.ProfitAmountMonthValue = expectedPipelineRevenue.NetExpectedMonthlyRevenue;

                p.GrossExpectedRevenue = expectedPipelineRevenue.GrossExpectedRevenue;
                p.GrossExpectedMonthlyRevenue = expectedPipelineRevenue.GrossExpectedMonthlyRevenue;

                // Amount
                p.GrossRevenue = p.GrossRevenue ?? 0;

                // Receives the sentinel dates and 0 periods when the pipeline has no remaining
                // jobs.
                SetDataBasedOnTheJob(usePaymentPlan, pipelinesWithJob, p, maxPaymentPlanPeriods, minJobStartDate, maxJobEndDate);
                // Uses the summed net and expected revenue and the btp stage from the job loop.
                OverridePipelineProbabilityBasedOnPriceQuote(p, netRevenue, expectedRevenue, btp);

                if (overridePipelineAmountsWithPriceAmounts)
                {
                    OverrideRevenuesWithPriceQuoteData(p, expectedRevenue);
                }

                // Map resource type
                p.ResourceTypeId = (int)resourceLookup[p.ResourceId].TypeId;
                // Read from the same resource entry as the type id.
                p.ResourceResponsibleId = resourceLookup[p.ResourceId].ResponsibleResourceId;
            }

            // The pipelines were changed in place, so the loaded list is returned as it is.
            return pipelines;
        }
    }
}
