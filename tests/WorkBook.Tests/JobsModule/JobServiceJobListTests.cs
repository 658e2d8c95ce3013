/*
 * Drives job-list GET requests through a module host whose recording connection answers SQL by
 * matching command text, then inspects the commands it logged. Host builds a fresh host for each
 * test, so recorded commands never carry over between tests. Each test sets the session and the
 * answer delegate before sending, because the request reads both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JobService job lists (Get(JobsRequest)), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobListTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new JobModule());
        return host;
    }

    [Fact]
    public async Task A_numeric_search_lists_the_job_with_that_id()
    {
        using var host = Host();
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        // Only the final list query, a Job read with ORDER BY, gets a row. Every other command
        // gets null, so any earlier check the service makes sees no rows.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Job\"") && c.CommandText.Contains("ORDER BY")
            ? RecordingConnection.Table(new[] { "Id", "JobName" }, new object[] { 42, "Harbour" }) : null;

        var jobs = await host.SendAsync<List<JobViewVisualization>>(new JobsRequest { Search = "42", Status = new List<int> { 1 } }, "GET");

        Assert.Equal(42, Assert.Single(jobs).Id);
        // A search of "42" must bind as the integer 42 rather than as a text pattern, so the last
        // ORDER BY command carries 42 among its values and has no LIKE.
        var list = host.Connection.Commands.Last(c => c.CommandText.Contains("ORDER BY"));
        Assert.Contains(42, list.Values.Values);
        Assert.DoesNotContain("LIKE", list.CommandText);
    }

    [Fact]
    public async Task Only_an_administrator_lists_jobs_for_another_resource()
    {
        using var host = Host();
        host.Session.UserAccountType = 3;

        // Account type 3 asking for resource 7 must fail with ArgumentException before any list
        // query runs, which the absence of an ORDER BY command confirms.
        await Assert.ThrowsAsync<ArgumentException>(() => host.SendAsync<List<JobViewVisualization>>(new JobsRequest { ResourceId = 7 }, "GET"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("ORDER BY"));
    }
}
