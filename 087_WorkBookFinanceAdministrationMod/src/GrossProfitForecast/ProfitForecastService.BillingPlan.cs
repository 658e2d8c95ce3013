/*
 * Gathers billing-plan and forecast-detail data for a profit forecast. GetBillingPlanList loads
 * payment-schedule rows for the forecast's jobs and groups them per job. It then splits each job's
 * rows into those dated inside the forecast window and those dated after it, and hands price-quote
 * totals to PopulateProportionPerMonthForBillingPlan along with the in-window dictionary. The
 * other two methods are query helpers that select forecast data rows by job status, reference
 * type, ids and dimensions.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        private async Task<RFBillingPlanData> GetBillingPlanList(ProfitForecast profitForecast, HashSet<int> profitForecastDataJobs, DateTime forecastStartDate, DateTime lastForecastDate, bool currencyConvert)
        {
            var allPriceBillingPlans = await Db.WBSelectAsync<JobPrice, JobPricePaymentScheduleVisualization>(GetBillingPlansQuery(profitForecast, profitForecastDataJobs, currencyConvert));

            // Grouping by JobId gives one list per job, so a job with no schedule rows has no key
            // here.
            var allBillingPlansDict = allPriceBillingPlans.GroupBy(x => x.JobId).ToDictionary(x => x.Key, y => y.ToList());

            var priceQuotetotal = await GetPriceQuotePaymentScheduleTotal(profitForecast, profitForecastDataJobs, forecastStartDate, lastForecastDate, currencyConvert);
            var priceQuotetotalDictionary = new Dictionary<int, List<JobPricePaymentScheduleVisualization>>();
            var futurePriceQuotetotalDictionary = new Dictionary<int, List<JobPricePaymentScheduleVisualization>>();

            foreach (var item in allBillingPlansDict)
            {
                // Both bounds are inclusive. With a window of Jan 1 to Jun 30, a row dated Mar 15
                // goes here and a row dated Aug 1 goes to the future list. A row dated before Jan
                // 1 lands in neither list and is kept only in AllBillingPlans.
                priceQuotetotalDictionary.Add(item.Key, allBillingPlansDict[item.Key].Where(x => x.StatusDate >= forecastStartDate && x.StatusDate <= lastForecastDate).ToList());
                futurePriceQuotetotalDictionary.Add(item.Key, allBillingPlansDict[item.Key].Where(x => x.StatusDate > lastForecastDate).ToList());
            }

            //DISTRIBUTE THIS TO BILLPLAN FOR JOBS WITHOUT BILLPLAN HERE
            if (priceQuotetotal.Count > 0)
                PopulateProportionPerMonthForBillingPlan(priceQuotetotal, priceQuotetotalDictionary, profitForecast.NetOrGross);

            // ForecastingBillingPlans is the same dictionary instance passed to
            // PopulateProportionPerMonthForBillingPlan, so anything that call adds to it is
            // returned.
            var list = new RFBillingPlanData
            {
                AllBillingPlans = allBillingPlansDict,
                ForecastingBillingPlans = priceQuotetotalDictionary,
                FutureBillingPlans = futurePriceQuotetotalDictionary
            };

            return list;
        }
        /// <summary>
        /// Returns ProfitForecastData ids, not job ids. These are rows of the forecast with
        /// ReferenceTypeId 1 whose joined job has StatusId greater than 3.
        /// </summary>
        private async Task<HashSet<int>> GetProgressJobs(int ProfitForecastId) => await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecastData>().Join<Job>((x, y) => x.JobId == y.Id && y.StatusId > 3).Where(x => x.ProfitForecastId == ProfitForecastId && x.ReferenceTypeId == 1).Select(x => x.Id));

        private async Task<List<ProfitForecastDataDetailVisualization>> GetProfitForecastDataDetailRecords(int ForecastId, int? ReferenceTypeId, int? ExcludeReferenceTypeId, List<int>? myPFDIds, Dictionary<int, List<int>>? dimensionFilter = null)
        {
            var query = Db.From<ProfitForecastDataDetail>()
                .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id);
            if (ReferenceTypeId.HasValue)
                query = query.Where<ProfitForecastData>(x => x.ReferenceTypeId == ReferenceTypeId);
            if (ExcludeReferenceTypeId.HasValue)
                query = query.Where<ProfitForecastData>(x => x.ReferenceTypeId != ExcludeReferenceTypeId);
            // A null or empty id list leaves the query unfiltered by data row.
            if (myPFDIds != null && myPFDIds.Count > 0)
                query.WBIn(x => x.ProfitForecastDataId, myPFDIds);
            DimensionFilterQuery(query, dimensionFilter);
            // The forecast filter is always applied, whatever optional filters came before it.
            query = query.Where<ProfitForecastData>(x => x.ProfitForecastId == ForecastId);
            // Each detail row also carries its parent row's reference type and budget id, so
            // callers need no second lookup.
            query.Select<ProfitForecastDataDetail, ProfitForecastData>((x, y) => new
                {
                    Id = x.Id,
                    ProfitForecastDataId = x.ProfitForecastDataId,
                    MonthDate = x.MonthDate,
                    Amount = x.Amount,
                    ManualEdited = x.ManualEdited,
                    ReferenceType = y.ReferenceTypeId,
                    FinanceBudgetId = y.FinansBudgetId.Value,
                });
            var myPFD = await Db.WBSelectAsync<ProfitForecastDataDetail, ProfitForecastDataDetailVisualization>(query);

            return myPFD;
        }
    }
}
