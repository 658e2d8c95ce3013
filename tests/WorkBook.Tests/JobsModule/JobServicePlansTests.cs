using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's plan list over all reachable jobs (JtalteVo.5, GET PlansRequest), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServicePlansTests
{
    [Fact]
    public async Task Plans_are_filtered_by_active_and_status_only_when_asked()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Connection.Answer = c => c.CommandText.Contains("\"JobPlan\"")
            ? RecordingConnection.Table(new[] { "PlanId", "JobId", "PlanStat", "IsActive" }, new object[] { 3, 5, 40, true }) : null;

        var plans = await host.SendAsync<List<JobPlan>>(new PlansRequest { Active = true, Status = new List<int> { 40, 90 } }, "GET");
        await host.SendAsync<List<JobPlan>>(new PlansRequest(), "GET");

        Assert.Equal(3, Assert.Single(plans).Id);
        var reads = host.Connection.Commands.Where(c => c.CommandText.Contains("\"JobPlan\"")).ToList();
        string Where(RecordingCommand c) => c.CommandText.Substring(c.CommandText.IndexOf("WHERE"));
        Assert.Contains("\"IsActive\"", Where(reads[0]));
        // The statuses join the plans as WBIn's id table: one more mention of the status column than the plain read has.
        int Mentions(RecordingCommand c) => c.CommandText.Split("\"PlanStat\"").Length;
        Assert.True(Mentions(reads[0]) > Mentions(reads[1]));
        Assert.DoesNotContain("\"IsActive\"", Where(reads[1]));
    }
}
