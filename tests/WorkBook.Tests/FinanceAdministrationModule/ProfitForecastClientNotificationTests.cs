/*
 * Checks that sending client notifications for forecast rows groups each row's clients under the
 * employee who reviews that row, and pushes one message on one channel. The script maps data row
 * 31 to employee 7 and row 32 to employee 8 through the reviewer table. It maps row 31 to detail
 * 101 and row 32 to detail 102 through the dimension table. Every other query returns null. A
 * private sink replaces the notification factory and records each channel with its payload, and
 * the test reads that payload back by reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's client notification of a profit forecast (ProfitForecastService.14, moved from .9), run as
/// FinanceAdministrationModule registers the service: each reviewer gets the clients (dimension 15) of the rows they review.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastClientNotificationTests
{
    [Fact]
    public async Task The_reviewer_of_each_row_is_sent_the_row_clients()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Registering the recorder in the container makes the service use it as its sink factory,
        // so each notification lands in Sent instead of leaving the host.
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ProfitForecastDataResponsibleEmployee\"") ? RecordingConnection.Table(new[] { "ProfitForecastDataId", "EmployeeId" }, new object[] { 31, 7 }, new object[] { 32, 8 })
            : c.CommandText.Contains("FROM \"ProfitForecastDataDimension\"") ? RecordingConnection.Table(new[] { "ProfitForecastDataId", "DimDtlId" }, new object[] { 31, 101 }, new object[] { 32, 102 })
            : null;

        Assert.True(await host.SendAsync<bool>(new ProfitForecastSendClientNotifications { ProfitForecastId = 3, ProfitForecastDataIds = [31, 32] }, "POST"));

        // The dimension query must be bound to 15, so only details of that dimension reach the
        // result.
        Assert.Contains(15, host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"ProfitForecastDataDimension\"")).Values.Values);
        var sent = Assert.Single(channels.Sent, x => x.Channel == "ProfitForecastDataClientUpdated");
        // The payload type is not referenced here, so ClientIds is read by reflection. It maps
        // each reviewer's employee id to the client detail ids of the rows they review, for
        // example employee 7 to [101] through row 31.
        var clientIds = (Dictionary<int, List<int>>)sent.Data.GetType().GetProperty("ClientIds").GetValue(sent.Data);
        Assert.Equal(new[] { 101 }, clientIds[7]);
        Assert.Equal(new[] { 102 }, clientIds[8]);
    }

    /// <summary>
    /// Acts as both factory and sink, handing itself out so every notification of the request
    /// reaches the same Sent list.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<(string Channel, object Data)> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add((channel, data));
    }
}
