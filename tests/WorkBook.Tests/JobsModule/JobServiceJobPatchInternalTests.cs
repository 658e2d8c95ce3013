/*
 * Sends an internal job patch in process, as another service would, and checks the single Job
 * UPDATE. PatchInProcess builds a PATCH BasicRequest marked InProcess with the host session, runs
 * it through the service controller and casts the result to Job.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 074's in-process job patch (Patch(JobPatchInternalRequest), JobService.PatchInternal), as 064's pipeline service sends it, through
/// JobModule on a recording connection.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobPatchInternalTests
{
    private static async Task<Job> PatchInProcess(ModuleTestHost host, JobPatchInternalRequest patch)
    {
        var request = new BasicRequest(patch, RequestAttributes.InProcess) { Verb = "PATCH" };
        request.Items[Keywords.Session] = host.Session;
        return (Job)await host.ServiceController.ExecuteAsync(patch, request);
    }

    [Fact]
    public async Task The_pipeline_is_saved_and_the_posting_configuration_kept()
    {
        using var host = new ModuleTestHost(new JobModule());
        // The job row holds PostSpecId 4 and the FinPosting read reports 0 found, so the test
        // controls both the stored posting configuration and the posting check.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinPosting\"") ? RecordingConnection.Table(new[] { "Found" }, new object[] { 0 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "PostSpecId" }, new object[] { 12, 4 })
            : null;

        // With AllowChangePipeline set, PipelineId 3 is written as a bound value, while the
        // requested PostSpecId 7 must be left out of the UPDATE entirely.
        await PatchInProcess(host, new JobPatchInternalRequest
        {
            Patch = new Dictionary<string, string> { ["Id"] = "12", ["PipelineId"] = "3", ["PostSpecId"] = "7" },
            AllowChangePipeline = true,
        });

        var update = host.Connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE \"Job\""));
        Assert.Contains("\"PipelineId\"", update.CommandText);
        Assert.DoesNotContain("\"PostSpecId\"", update.CommandText);
        Assert.Contains(3, update.Values.Values);
    }
}
