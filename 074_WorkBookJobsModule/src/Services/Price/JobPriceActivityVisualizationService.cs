/*
 * Builds display rows for job price activities. Each activity is fetched through the resolver,
 * wrapped in a visualization, and given its purchase currency row by one batched query. The
 * single-request overload and the per-price overload both feed into the array overload, so all
 * loading and currency matching happens there.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    internal class JobPriceActivityVisualizationService : WorkBookService
    {
        [RequiredRole("Employee")]
        public async Task<JobPriceActivityVisualization> Get(JobPriceActivityVisualizationRequest request)
        {
            // Yields null when the resolver returns no activity for the id.
            return (await Get([request])).FirstOrDefault();
        }

        [RequiredRole("Employee")]
        public async Task<List<JobPriceActivityVisualization>> Get(JobPriceActivityVisualizationRequest[] requests)
        {
            var activityRequests = requests.Select(x =>
            {
                return new JobPriceActivityRequest
                {
                    Id = x.Id
                };
            }).ToArray();

            var activity = await ResolveAsync<List<JobPriceActivity>>(activityRequests);
            // This is a deferred query. It runs again when the id list is built and again for the
            // returned list, creating fresh wrappers each time.
            var basicData = activity.Select(x =>
            {
                return new JobPriceActivityVisualization
                {
                    Line = x,
                };
            });

            var requestExpression = Db.From<JobPriceActivityPurchaseCurrency>();
            requestExpression.WBIn(x => x.JobPriceActivityId, basicData.Select(x => x.Line.Id).ToList());
            // Keyed by activity id; ToDictionary throws if two currency rows share one activity
            // id.
            var purchaseCurrency = (await Db.WBSelectAsync(requestExpression)).ToDictionary(x => x.JobPriceActivityId);

            return basicData.Select(line =>
            {
                // Activities with no matching currency row get null.
                line.PurchaseCurrency = purchaseCurrency.ContainsKey(line.Line.Id) ? purchaseCurrency[line.Line.Id] : null;
                return line;
            }).ToList();
        }

        [RequiredRole("Employee")]
        public async Task<List<JobPriceActivityVisualization>> Get(JobPriceActivityVisualizationsRequest request)
        {
            // Only ids are read here; the full activity data is loaded later through the array
            // overload.
            var expression = Db.From<JobPriceActivity>()
                .Where(x => x.PriceId == request.PriceId)
                .Select(x => x.Id);

            var ids = await Db.ColumnAsync<int>(expression);
            var requestArray = ids.Select(id => new JobPriceActivityVisualizationRequest
            {
                Id = id
            }).ToArray();

            return await Get(requestArray);
        }
    }
}
