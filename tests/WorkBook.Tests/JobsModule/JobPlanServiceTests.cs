/*
 * Tests the job plan service through the job module, with PlanAnswer registered first so that plan
 * lookups get a fixed plan 12 job. PlanAnswer returns whatever id is asked for and marks it active
 * only when the id is 4. Each test routes the recording connection's queries by their SQL text to
 * canned tables. It then checks both the values returned and the parameters bound to the recorded
 * commands.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job plan service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPlanServiceTests
{
    /// <summary>Answers PlanRequest (registered ahead of JobModule, so it answers in place of 074's JobService): plan 3 of job 12, active when the id is 4.</summary>
    public class PlanAnswer : Service
    {
        public JobPlan Get(PlanRequest request) => new JobPlan { Id = request.Id, JobId = 12, Title = "Plan", Active = request.Id == 4 };
    }

    private sealed class PlanPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(PlanAnswer));
    }

    /// <summary>
    /// Registering PlanPlugin before JobModule is what lets PlanAnswer answer PlanRequest for every
    /// test that uses this helper.
    /// </summary>
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new PlanPlugin(), new JobModule());
        return host;
    }

    [Fact]
    public async Task The_plan_total_sums_the_plans_task_sales_and_splits_the_resource_sale()
    {
        using var host = Host();
        // Two sale rows come back for plan 3, one of them with a null TotalSale; the expected
        // total of 100.5 shows the null row adds nothing. The Task query yields ids 7 and 8, and
        // the TaskRes query gives a single price row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"TaskPlanTotalSale\"")
                ? RecordingConnection.Table(new[] { "PlanId", "IsoCode", "TotalSale" }, new object[] { 3, "DKK", 100.5m }, new object[] { 3, "DKK", null })
            : c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId" }, new object[] { 7 }, new object[] { 8 })
            : c.CommandText.Contains("FROM TaskRes") ? RecordingConnection.Table(new[] { "ResourcePrice", "EquipmentPrice", "ActivityRessPrice", "ActivityEquipmentPrice" }, new object[] { 60.25m, 40m, 10m, null })
            : null;

        var total = await host.SendAsync<PlanSumInfo>(new JobPlanTotalRequest { Id = 3 }, "GET");

        Assert.Equal(100.5m, total.TotalSale);
        Assert.Equal("DKK", total.IsoCode);
        Assert.Equal(3, total.PlanId);
        // The first command binds exactly one value, the plan id 3.
        Assert.Equal(3, host.Connection.Commands[0].Values.Values.Single());
        // The null ActivityEquipmentPrice in the TaskRes row is expected to come back as 0.
        Assert.Equal((60.25m, 40m, 10m, 0m), (total.ResourcePrice, total.EquipmentPrice, total.ActivityRessPrice, total.ActivityEquipmentPrice));
        var cost = host.Connection.Commands.Last();
        // The last command's bound values are checked exactly and in order, so changing how the
        // task ids 7 and 8 are bound will break this.
        Assert.Equal(new object[] { 2, 7, 7, 8 }, cost.Values.Values.ToArray());
    }

    [Fact]
    public async Task An_active_plan_or_one_used_as_a_template_is_not_deleted()
    {
        using var host = Host();
        // Any template lookup finds plan 3 in use, which makes plan 3 undeletable once its active
        // check passes.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"PicListTemplate\"")
            ? RecordingConnection.Table(new[] { "RecId", "PicID", "PicType" }, new object[] { 1, 3, 3 })
            : null;

        // Plan 4 is active according to PlanAnswer, so it is refused before the template table is
        // read.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<object>(new JobPlanDeleteRequest { Id = 4 }, "DELETE"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("PicListTemplate"));

        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<object>(new JobPlanDeleteRequest { Id = 3 }, "DELETE"));
        // Commands accumulate over both sends on the same host, so these checks cover the plan 4
        // and plan 3 attempts together.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"PicListTemplate\""));
        // Neither attempt may reach a DELETE or touch the Task table.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") || c.CommandText.Contains("\"Task\""));
    }
}
