/*
 * Checks the GET of JobAttachedToSinglePipelineRequest. The job row gives pipeline 5, and that
 * pipeline is the answer only when the count of jobs on it is 1; otherwise the answer is null.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JobService (a job's pipeline, moved from JtalteVo.12), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServicePipelineTests
{
    [Theory]
    [InlineData(1, 5)]
    [InlineData(2, null)]
    public async Task A_jobs_pipeline_is_named_only_when_no_other_job_uses_it(int jobsOnPipeline, int? expected)
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        // The COUNT( test comes first, so a count query that also names the Job table still gets
        // the count row and not the job row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("COUNT(") ? RecordingConnection.Table(new[] { "Count" }, new object[] { jobsOnPipeline })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id", "CompanyId", "PipelineId" }, new object[] { 12, 1, 5 })
            : null;

        var pipeline = await host.SendAsync<int?>(new JobAttachedToSinglePipelineRequest { Id = 12 }, "GET");

        Assert.Equal(expected, pipeline);
        // The count query must be parameterised with pipeline 5 from the job row.
        Assert.Contains(5, host.Connection.Commands.Single(c => c.CommandText.Contains("COUNT(")).Values.Values);
    }
}
