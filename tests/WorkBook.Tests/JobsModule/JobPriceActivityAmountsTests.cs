/*
 * Reads a job's price line amounts in one currency through the job module. AmountsAnswers is
 * registered ahead of the module. It answers the job query with an unfiltered Job expression and
 * records every dirty-job update. The test checks that one update runs for the job, and that the
 * amounts query binds both the job id and the currency id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's price line amounts (JobPriceActivityService.2, GET JobPriceActivityAmountsRequest), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceActivityAmountsTests
{
    /// <summary>Answers the job query (all jobs) and records the dirty-job runs (registered ahead of JobModule).</summary>
    public class AmountsAnswers : Service
    {
        /// <summary>
        /// Static and shared across tests, so the test clears it before sending.
        /// </summary>
        public static readonly List<int?> DirtyRuns = new();

        /// <summary>
        /// An unfiltered From&lt;Job&gt;() leaves the job filter open, so the price query is
        /// limited only by its own parameters.
        /// </summary>
        public SqlExpression<Job> Any(JobSqlExpressionRequest request) => Db.From<Job>();

        public bool Post(UpdateDirtyJobs request)
        {
            DirtyRuns.Add(request.JobId);
            return true;
        }
    }

    private sealed class AnswersPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(AmountsAnswers));
    }

    [Fact]
    public async Task A_jobs_line_amounts_in_a_currency_are_read_after_its_dirty_amounts_are_brought_up_to_date()
    {
        using var host = new ModuleTestHost(new AnswersPlugin(), new JobModule());
        AmountsAnswers.DirtyRuns.Clear();
        host.Connection.Answer = c => c.CommandText.Contains("PriceActivityWithAmounts")
            ? RecordingConnection.Table(new[] { "PriceId", "AmtNet", "CurrencyId", "JobId" }, new object[] { 9, 250m, 5, 12 })
            : null;

        var amounts = await host.SendAsync<List<PriceActivityWithAmounts>>(new JobPriceActivityAmountsRequest { Id = 12, CurrencyId = 5 }, "GET");

        // The row's PriceId and AmtNet columns come back as the line's Id and AmountNetto.
        Assert.Equal((9, 250m), (amounts.Single().Id, amounts.Single().AmountNetto));
        // Exactly one dirty-job update ran, and it was for job 12.
        Assert.Equal(new int?[] { 12 }, AmountsAnswers.DirtyRuns);
        var query = host.Connection.Commands.Single(c => c.CommandText.Contains("PriceActivityWithAmounts"));
        Assert.Contains(12, query.Values.Values);
        Assert.Contains(5, query.Values.Values);
    }
}
