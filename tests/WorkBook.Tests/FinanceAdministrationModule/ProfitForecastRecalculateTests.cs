/*
 * Checks recalculation of forecast row 9, which belongs to forecast 4. The script returns one
 * manually edited detail, 51, and the row itself. The service must update ManualEdited on the
 * details and ManuelEdited on the row, then send ProfitForecastUpdated with ForecastId 4. When
 * nothing is scripted, the row lookup finds nothing and no update runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's recalculation of a profit forecast row (ProfitForecastService.14, moved from .2), run as
/// FinanceAdministrationModule registers the service: the manual edits of the row and its details are cleared.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastRecalculateTests
{
    [Fact]
    public async Task Manual_edits_of_the_row_and_its_details_are_cleared_and_the_forecast_is_announced()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ProfitForecastDataDtl\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForecastDataId", "ManualEdited" }, new object[] { 51, 9, true })
            : c.CommandText.Contains("FROM \"ProfitForecastData\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForeCastId", "ReferenceTypeId", "ReferenceId" }, new object[] { 9, 4, 3, 0 })
            : null;

        Assert.True(await host.SendAsync<bool>(new ProfitForecastDataRecalculateRequest { Id = 9 }, "POST"));

        Assert.Contains(host.Connection.Sql, s => s.StartsWith("UPDATE \"ProfitForecastDataDtl\"") && s.Contains("\"ManualEdited\""));
        // The row table spells its column ManuelEdited while the detail table uses ManualEdited,
        // and each assertion matches its column as written.
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("UPDATE \"ProfitForecastData\"") && s.Contains("\"ManuelEdited\""));
        var sent = Assert.Single(channels.Sent, x => x.Channel == "ProfitForecastUpdated");
        // ForecastId is read by reflection and must be 4, the ProfitForeCastId of row 9.
        Assert.Equal(4, sent.Data.GetType().GetProperty("ForecastId").GetValue(sent.Data));
    }

    [Fact]
    public async Task A_row_that_is_not_there_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // No Answer is set, so every query returns nothing, row 9 is not found and the request
        // throws.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new ProfitForecastDataRecalculateRequest { Id = 9 }, "POST"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<(string Channel, object Data)> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add((channel, data));
    }
}
