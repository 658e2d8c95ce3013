/*
 * Sends a plan copy whose source plan 41 cannot be found on the recording connection and expects
 * it to be refused. Afterwards the recorded commands must show that the source plan was looked up,
 * but no task add was ever run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Requests.Job.Plan;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>The plan copy (JobPlanService.CopyPlanList.cs) through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPlanCopyPlanListTests
{
    [Fact]
    public async Task A_copy_from_a_plan_that_does_not_exist_is_refused_after_looking_the_plan_up()
    {
        using var host = new ModuleTestHost(new JobModule());

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new JobPlanCopyPlanListCreateRequest
        {
            FromPlanId = 41,
            ToPlanId = 42,
            TaskIds = new List<int> { 5 },
            NewStartDate = new DateTime(2026, 5, 4),
            NewDateType = 1,
        }, "POST"));

        // Matches a query on the JobPlan table that binds 41, which is the FromPlanId.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"JobPlan\"") && c.Values.Values.Contains(41));
        // No PlanTaskAdd command shows the refusal happened before any task was copied.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("PlanTaskAdd"));
    }
}
