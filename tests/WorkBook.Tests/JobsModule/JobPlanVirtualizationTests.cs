/*
 * Reads a job's plans for a period through the job module and checks the zoom level each plan
 * gets. The recording connection returns plans 3 and 4 for job 5. TasksService answers the
 * module's tasks request, recording which plan ids were asked for and returning two tasks, both
 * for plan 3. From those tasks the module must give plan 3 a week zoom level and leave plan 4,
 * which has no tasks, without one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tests.Support;
using Xunit;
using JobTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's plan period read (JobPlanVirtualizationService, GET JobPlansVirtualizationRequest) through JobModule, the
/// plans' tasks answered by a tasks service of the test.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPlanVirtualizationTests
{
    [Fact]
    public async Task A_jobs_plans_get_the_zoom_level_of_their_tasks_span()
    {
        using var host = new ModuleTestHost(new JobModule(), new TasksPlugin());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        // Both plan rows carry job 5 and are active, so both pass the Active filter sent in the
        // request.
        host.Connection.Answer = c => c.CommandText.Contains("\"JobPlan\"")
            ? RecordingConnection.Table(new[] { "Id", "PlanId", "Title", "Active" }, new object[] { 5, 3, "Build", true }, new object[] { 5, 4, "Empty", true })
            : null;

        var plans = await host.SendAsync<List<JobPlanVirtualization>>(new JobPlansVirtualizationRequest { Id = 5, Active = true }, "GET");

        // The module asks for the tasks of both plans in one request, in the order the plan rows
        // came back.
        Assert.Equal(new List<int> { 3, 4 }, TasksService.AskedPlanIds);
        // Plan 3's span runs from the earlier start of its two tasks to the later end, and that
        // span maps to Week.
        Assert.Equal(StrideTimeTypeEnum.Week, plans.Single(p => p.PlanId == 3).ZoomLevel);
        Assert.Null(plans.Single(p => p.PlanId == 4).ZoomLevel);
        // Single: the plans are read with exactly one JobPlan query, and it must filter on
        // IsActive and bind the job id 5.
        var read = host.Connection.Commands.Single(c => c.CommandText.Contains("\"JobPlan\""));
        Assert.Contains("\"IsActive\"", read.CommandText);
        Assert.Contains(5, read.Values.Values);
    }

    private sealed class TasksPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(TasksService));
    }

    public sealed class TasksService : Service
    {
        /// <summary>
        /// Static because the host creates the service instance; each Get overwrites it, so it
        /// holds only the last request's ids.
        /// </summary>
        public static List<int> AskedPlanIds;

        // Plan 3's tasks run from 1 March to 9 April (40 days); plan 4 has none.
        public List<JobTask> Get(TasksRequest request)
        {
            AskedPlanIds = request.Ids;
            return new List<JobTask>
            {
                new() { PlanId = 3, StartDate = new DateTime(2026, 3, 10), EndDate = new DateTime(2026, 4, 9) },
                new() { PlanId = 3, StartDate = new DateTime(2026, 3, 1), EndDate = new DateTime(2026, 3, 20) },
            };
        }
    }
}
