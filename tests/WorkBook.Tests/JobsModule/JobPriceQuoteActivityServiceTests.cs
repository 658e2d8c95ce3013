using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's price quote activity service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceQuoteActivityServiceTests
{
    [Fact]
    public async Task Deleting_a_price_quote_line_removes_its_resources_and_purchase_currencies_before_the_line()
    {
        using var host = new ModuleTestHost(new JobModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);   // where SendToChannel's notifications go
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"JobPriceActivity\"")
            ? RecordingConnection.Table(new[] { "RecId", "PriceId" }, new object[] { 31, 7 })
            : null;

        await host.SendAsync<object>(new JobPriceQuoteActivityDeleteRequest { Id = 31 }, "DELETE");

        var deletes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("DELETE")).ToList();
        // The order of the three deletes matters: the child rows go before the line row.
        Assert.Equal(3, deletes.Count);
        Assert.Contains("\"JobPriceActivityResource\"", deletes[0].CommandText);
        Assert.Contains("\"JobPriceActivityPurchaseCurrency\"", deletes[1].CommandText);
        Assert.Contains("FROM \"JobPriceActivity\"", deletes[2].CommandText);
        // Every delete is restricted by the line id 31.
        Assert.All(deletes, d => Assert.Contains(31, d.Values.Values));
        var sent = Assert.IsType<PriceQuoteActivityNotification>(Assert.Single(channels.Sent));
        Assert.Equal((31, 7), (sent.Id, sent.PriceId));
    }

    /// <summary>
    /// Returns itself as the sink and records each notification's data in Sent.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<object> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }
}
