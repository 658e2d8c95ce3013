using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job adjustment service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobAdjustmentServiceTests
{
    /// <summary>Answers the job access check the adjustment handlers make first (registered ahead of JobModule, so it answers in place of 074's JobService).</summary>
    public class JobAccessCheck : Service
    {
        public bool Get(JobAccessCheckRequest request) => true;
    }

    private sealed class JobAccessCheckPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessCheck));
    }

    [Fact]
    public async Task Adjustment_lines_without_an_adjustment_are_the_jobs_lines_not_yet_tied_to_one()
    {
        using var host = new ModuleTestHost(new JobAccessCheckPlugin(), new JobModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobAdjustmentLine\"")
            ? RecordingConnection.Table(new[] { "Id", "JobId", "PriceLineId", "CompletionRate" }, new object[] { 3, 12, 40, 0.5m })
            : null;

        // The first request has no AdjustmentId, so it asks for the job's lines not yet tied to an
        // adjustment. The second request asks for adjustment 7's lines.
        var open = await host.SendAsync<List<JobAdjustmentLine>>(new JobAdjustmentLinesRequest { JobId = 12 }, "GET");
        await host.SendAsync<List<JobAdjustmentLine>>(new JobAdjustmentLinesRequest { JobId = 12, AdjustmentId = 7 }, "GET");

        Assert.Equal((3, 40, 0.5m), (open.Single().Id, open.Single().PriceLineId, open.Single().CompletionRate));
        var selects = host.Connection.Commands.Where(c => c.CommandText.Contains("FROM \"JobAdjustmentLine\"")).ToList();
        Assert.Equal(2, selects.Count);
        // The open-lines select filters on a null JobAdjustmentId with job 12 as a parameter. The
        // adjustment select has no null test and takes 7 instead.
        Assert.Contains("\"JobAdjustmentId\" IS NULL", selects[0].CommandText);
        Assert.Contains(12, selects[0].Values.Values);
        Assert.DoesNotContain("IS NULL", selects[1].CommandText);
        Assert.Contains(7, selects[1].Values.Values);
    }
}
