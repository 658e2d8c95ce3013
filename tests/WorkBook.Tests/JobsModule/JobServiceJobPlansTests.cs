/*
 * Reads a job's plans through the module host as an employee with account type 1, answering any
 * JobPlan command with one active plan 3 of job 5.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's one-job plan read (JtalteVo.5, GET JobPlansRequest, sent by 029 and 047), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobPlansTests
{
    [Fact]
    public async Task A_jobs_active_plans_are_read_among_the_jobs_the_user_may_see()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        host.Connection.Answer = c => c.CommandText.Contains("\"JobPlan\"")
            ? RecordingConnection.Table(new[] { "PlanId", "JobId", "Title", "IsActive" }, new object[] { 3, 5, "Build", true }) : null;

        // Asking for job 5 with Active set must produce one JobPlan read that filters on IsActive
        // and binds 5, and it must return plan 3 as its single result.
        var plans = await host.SendAsync<List<JobPlan>>(new JobPlansRequest { Id = 5, Active = true }, "GET");

        Assert.Equal(3, Assert.Single(plans).Id);
        var read = host.Connection.Commands.Single(c => c.CommandText.Contains("\"JobPlan\""));
        Assert.Contains("\"IsActive\"", read.CommandText);
        Assert.Contains(5, read.Values.Values);
    }
}
