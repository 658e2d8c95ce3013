using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Development;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DevelopmentTestingModule;

/// <summary>048's task move test plans, run through TaskMoveTestService as DevelopmentAndTestingModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskMoveTestServiceTests
{
    [Fact]
    public async Task Cleanup_finds_the_test_plans_through_their_origin_tasks()
    {
        using var host = new ModuleTestHost(new WorkBook.DevelopmentTesting.Module.DevelopmentAndTestingModule());

        var done = await host.SendAsync<bool>(new TaskMoveTestCleanupTestPlansRequest { OriginTasksToDelete = new List<int> { 17 } }, "DELETE");

        Assert.True(done);
        // The plans are selected by joining their tasks and filtering the task ids by the origin tasks asked for.
        var plans = host.Connection.Commands.First();
        Assert.Contains("INNER JOIN \"Task\" ON \"JobPlan\".\"PlanId\" = \"Task\".\"PlanId\"", plans.CommandText);
        Assert.Contains("\"Task\".\"TaskId\" = Ids0.Id1", plans.CommandText);
        Assert.Equal(17, Assert.Single(plans.Values.Values));
    }
}
