/*
 * Checks that a price quote is deleted through the JobPriceDelete procedure only when no revision
 * names it. Two requests are sent on one host, with the revision flag switched in between.
 * JobAccessAnswer lets the job access check pass, and Channels keeps the notifications sent.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job price service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceServiceTests
{
    /// <summary>Answers the job access check (registered ahead of JobModule, so it answers in place of 074's JobService).</summary>
    public class JobAccessAnswer : Service
    {
        public bool Get(JobAccessCheckRequest request) => true;
    }

    private sealed class JobAccessPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessAnswer));
    }

    [Fact]
    public async Task A_price_quote_is_deleted_by_the_procedure_only_when_no_revision_names_it()
    {
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);   // where SendToChannel's notifications go
        // The answer lambda captures this flag, so changing it changes the revision query's answer
        // for the next request.
        var revision = true;
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 12, 10 })
            : c.CommandText.Contains("FROM \"JobPriceRevision") && revision ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // With a revision row found, the delete throws before the procedure is called.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new JobPriceDeleteRequest { Id = 9 }, "DELETE"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobPriceDelete"));

        revision = false;
        // With no revision row, the same request deletes quote 9 and answers true.
        Assert.True(await host.SendAsync<bool>(new JobPriceDeleteRequest { Id = 9 }, "DELETE"));
        // Commands pile up across both requests, so finding exactly one JobPriceDelete call also
        // shows the first request made none.
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobPriceDelete"));
        Assert.Equal(9, delete.Values["Id"]);
        // The procedure gets the sending user's id, 1, along with the quote id.
        Assert.Equal(1, delete.Values["UserId"]);
        // Only the successful delete sends a notification: a PriceQuoteUpdateNotification for
        // quote 9 on job 12.
        var sent = Assert.IsType<PriceQuoteUpdateNotification>(Assert.Single(channels.Sent));
        Assert.Equal((9, 12), (sent.Id, sent.JobId));
    }

    /// <summary>
    /// Returns itself as the sink and keeps each notification's data in Sent.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<object> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }
}
