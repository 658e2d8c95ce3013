using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Resources.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>The retainer key figures of a job through CustomerProjectVisualizationService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProjectRetainerKeyFiguresTests
{
    [Fact]
    public async Task A_mixed_retainer_delivery_job_gets_its_key_figures_and_the_quote_lines_of_its_scoped_activities()
    {
        using var host = new ModuleTestHost(new ResourcseModule(), new JobsStandIn());
        host.Session.DisplayCurrencyId = 4;
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(
                new[] { "JobId", "ProjectRetainerDeliveryJobPriceId", "ActivityId", "Hours", "HoursCost", "HoursSale", "AmountNet" },
                new object[] { 8, null, 30, 10m, 500m, 900m, 1000m },
                new object[] { 8, 77, 30, 5m, 250m, 450m, 500m },
                new object[] { 8, null, 31, 40m, 2000m, 3600m, 4000m }) :
            cmd.CommandText.Contains("\"JobRefKey\"") ? RecordingConnection.Table(
                new[] { "Id", "ProjectRetainerMasterJob", "ProjectRetainerDeliveryJob", "JobReferenceKey", "ProjectId", "ClientId", "ProjectRetainerIsMixedRetainer" },
                new object[] { 8, false, true, "R-8", 2, 12, true }) :
            cmd.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID" }, new object[] { 8 }) : null;

        var figures = await host.SendAsync<ProjectRetainerKeyFiguresVisualization>(new ClientProjectRetainerKeyFiguresVisualizationRequest { Id = 8 }, "GET");

        Assert.Equal((8, 4, 3, 12, true), (figures.Id, figures.CurrencyId, figures.ProjectRetainerJobType, figures.ClientId, figures.ProjectIsMixedRetainer));
        // Activity 30 is in scope: both its lines count as estimated, only the untied one as original.
        Assert.Equal((10m, 1000m, 15m, 750m, 1350m), (figures.DeliveryJobPriceQuoteOriginalHoursScoped, figures.DeliveryJobPriceQuoteOriginalAmountScoped,
            figures.DeliveryJobPriceQuoteEstimatedHoursScoped, figures.DeliveryJobPriceQuoteEstimatedHoursCostScoped, figures.DeliveryJobPriceQuoteEstimatedHoursSaleScoped));
        Assert.Equal((120m, 50m, 150m), (figures.DeliveryJobPriceQuoteOriginalAmount, figures.InvoicedExternal, figures.HoursUsed));
        Assert.Null(figures.HoursBooked); // a key figure of 0 is shown as empty
        Assert.Equal(120m - 1000m - 50m, figures.InvoicedRemaining);
        var lines = host.Connection.Sql.Single(sql => sql.Contains("FROM \"JobPrice\""));
        Assert.Contains("\"Stat\"", lines);
    }

    /// <summary>Stands in for the Jobs module (074, not in this host): the job access query, the key figures in the
    /// requested display currency and the scoped activities of the master price quote.</summary>
    public class JobsStandInService : Service
    {
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>().Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);

        public object Get(JobKeyFigureNoEmployeeAccessInternalRequest[] requests) => requests
            .Select(x => new JobKeyFigureVisualization
            {
                Id = x.Id, CurrencyId = x.DisplayCurrencyId ?? 0, ProjectRetainerDeliveryOriginalAmount = 120m,
                ProjectRetainerInvoicedExternal = 50m, TimeHours = 150m, PlanHours = 0m,
            })
            .ToList();

        public List<RetainerScopedActivitiesVisualization> Get(ProjectScopedActivities request) =>
            new() { new RetainerScopedActivitiesVisualization { ActivityId = 30 } };
    }

    private sealed class JobsStandIn : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobsStandInService));
    }
}
