/*
 * Checks two phase operations on a price. Deleting unused phases selects the phase ids whose
 * numbers no line uses and removes them in one DELETE. Moving a phase up moves its lines to the
 * neighbour's phase number. CanEditAnswer, registered ahead of JobModule through CanEditPlugin,
 * lets every edit check pass. The recording connection answers each query by its SQL text and
 * parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job price phase service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPricePhaseServiceTests
{
    /// <summary>Answers CanEditJobPriceRequest (registered ahead of JobModule, whose JobService.ProjectsAndPrices handles it from the price's data): every price may be edited.</summary>
    public class CanEditAnswer : Service
    {
        /// <summary>
        /// Returning without throwing means every price may be edited.
        /// </summary>
        public void Get(CanEditJobPriceRequest request) { }
    }

    private sealed class CanEditPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(CanEditAnswer));
    }

    [Fact]
    public async Task Deleting_unused_phases_deletes_the_phases_whose_numbers_no_line_uses()
    {
        using var host = new ModuleTestHost(new CanEditPlugin(), new JobModule());
        // The price's lines use phase 1; phases 5 and 6 of the price have other numbers.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPriceActivity\"") ? RecordingConnection.Table(new[] { "PhaseNum" }, new object[] { 1 })
            : c.CommandText.StartsWith("SELECT DISTINCT \"RecId\"") ? RecordingConnection.Table(new[] { "RecId" }, new object[] { 5 }, new object[] { 6 })
            : c.CommandText.Contains("FROM \"JobPricePhase\"") ? RecordingConnection.Table(new[] { "RecId", "PriceId", "PhaseNum" }, new object[] { 2, 9, 1 })
            : c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId" }, new object[] { 9, 12 })
            : null;
        // Every write reports two affected rows, as many as the phase ids to be deleted.
        host.Connection.RowsAffected = 2;

        // The reply's visualisation list is not inspected; the commands are.
        await host.SendAsync<List<JobPricePhaseVisualization>>(new PricePhasesDeleteUnused { PriceId = 9 }, "POST");

        // The single SELECT DISTINCT "RecId" query must be given the used phase number 1 and the
        // price 9 as parameters.
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("SELECT DISTINCT \"RecId\""));
        Assert.Contains(1, select.Values.Values);
        Assert.Contains(9, select.Values.Values);
        // Exactly one DELETE is issued, and it targets JobPricePhase.
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        Assert.Contains("\"JobPricePhase\"", delete.CommandText);
        // The ids go as one table-valued parameter.
        var ids = Assert.IsType<System.Data.DataTable>(Assert.Single(delete.Values.Values));
        // The Id1 column of that table must hold 5 and 6. They are sorted first so that the row
        // order of the table does not matter.
        Assert.Equal(new[] { 5, 6 }, ids.Rows.Cast<System.Data.DataRow>().Select(r => System.Convert.ToInt32(r["Id1"])).OrderBy(v => v).ToArray());
        // No phase is added back after the delete.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobPricePhaseAdd"));
    }

    [Fact]
    public async Task Moving_a_phase_up_takes_its_lines_to_the_phase_number_it_moves_to()
    {
        using var host = new ModuleTestHost(new CanEditPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        // Notifications sent by the move go to NoNotifications.
        host.Container.Register<INotificationSinkFactory>(new NoNotifications());
        // Phase 3 (id 3) of price 9 holds line 40; its neighbour phase 4 (id 5) holds none.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"JobPricePhase\"") ? (c.CommandText.Contains("\"PhaseNum\" =") || c.Values.Values.Contains(5)
                ? RecordingConnection.Table(new[] { "RecId", "PriceId", "PhaseNum" }, new object[] { 5, 9, 4 })
                : RecordingConnection.Table(new[] { "RecId", "PriceId", "PhaseNum" }, new object[] { 3, 9, 3 }))
            : c.CommandText.Contains("FROM \"JobPriceActivity\"") && !c.Values.Values.Contains(4)
                ? RecordingConnection.Table(new[] { "RecId", "PriceId", "PhaseNum" }, new object[] { 40, 9, 3 })
            : null;

        // Direction true moves phase 3 up to the place of phase 4.
        await host.SendAsync<JobPricePhase>(new PriceMovePhaseRequest { Id = 3, Direction = true }, "POST");

        var line = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"JobPriceActivity\""));
        Assert.Contains(4, line.Values.Values);
    }
}
