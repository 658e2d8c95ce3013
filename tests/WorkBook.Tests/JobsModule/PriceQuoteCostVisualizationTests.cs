/*
 * Checks that a price quote job's purchase amounts are summed per activity and converted into its
 * company's currency. A nested service answers the job access check with true and every currency
 * rate lookup with factor 2, and records each lookup in a static list. The recording connection
 * answers the activity lines, the activity's job, the company currency settings and the quote by
 * matching table names in the SQL. The test then checks the converted sum and the single recorded
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's price quote cost visualizations (JobPriceService.16), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class PriceQuoteCostVisualizationTests
{
    /// <summary>Answers the job access check and the rate lookup (061's currency service, not in this host): factor 2.</summary>
    public class CostAnswers : Service
    {
        /// <summary>
        /// Static so the test can read what the host-created service instance received; it outlives
        /// a test, so each test clears it first.
        /// </summary>
        public static readonly List<CurrencyRateLookupRequest> Lookups = new();

        public bool Get(JobAccessCheckRequest request) => true;

        public List<CurrencyRateLookupResult> Get(CurrencyRateLookupRequest[] requests)
        {
            Lookups.AddRange(requests);
            // Echoes each request's currency and date with factor 2; Date!.Value needs every
            // lookup to carry a date, and one without throws InvalidOperationException here.
            return requests.Select(x => new CurrencyRateLookupResult { FromCurrency = x.FromCurrency, Date = x.Date!.Value, Factor = 2 }).ToList();
        }
    }

    private sealed class AnswersPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(CostAnswers));
    }

    [Fact]
    public async Task A_jobs_purchases_per_activity_are_converted_into_its_companys_currency()
    {
        using var host = new ModuleTestHost(new AnswersPlugin(), new JobModule());
        // Tests in one xUnit collection do not run in parallel, so clearing here keeps earlier
        // lookups out of the single-lookup assertion below.
        CostAnswers.Lookups.Clear();
        // Both lines use this date and currency 4, so one rate lookup covers them; the activity
        // line read is told apart from the job id read on the same table by also requiring
        // ActivityId.
        var date = new DateTime(2026, 3, 1);
        // Quote 9 on job 12 (company currency 5 in table 3); activity 7 has two lines: net 100 / purchases 2 x 10 and
        // net 50 / purchases 1 (no unit count) x 5.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPriceActivity\"") && c.CommandText.Contains("\"ActivityId\"")
                ? RecordingConnection.Table(new[] { "ActivityId", "Amount", "AmountPurchases", "CurrencyId", "CurrencyDate" },
                    new object[] { 7, 100m, 20m, 4, date }, new object[] { 7, 50m, 5m, 4, date })
            : c.CommandText.Contains("FROM \"JobPriceActivity\"") ? RecordingConnection.Table(new[] { "JobId" }, new object[] { 12 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "JobId", "CurrencyTableId", "CurrencyId" }, new object[] { 12, 3, 5 })
            : c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId" }, new object[] { 9, 12 })
            : null;

        var costs = await host.SendAsync<IEnumerable<PriceQuoteJobCostVisualization>>(new PriceQuoteJobCostVisualizationRequest { PriceQuoteIds = new[] { 9 } }, "GET");

        var job = Assert.Single(costs);
        Assert.Equal(12, job.JobId);
        // Purchases 20 + 5 = 25 at factor 2 give 50 for activity 7.
        Assert.Equal(50m, job.ActivityAmountPurchases[7]);
        var lookup = Assert.Single(CostAnswers.Lookups);
        // The lookup goes from the lines' currency 4 to the company's currency 5 in rate table 3.
        Assert.Equal((4, 5, 3), (lookup.FromCurrency, lookup.ToCurrency, lookup.CurrencyTableId));
    }
}
