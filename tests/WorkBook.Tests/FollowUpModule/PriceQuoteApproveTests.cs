/*
 * Checks two follow-up services: the approval of a price quote and the checklist dates read. For
 * the quote, a nested service answers the job access query with every job, and a plugin registers
 * it beside the module. Channels records the notification channels raised. The approval test
 * chains answers by command text and checks the procedure parameters and the single notification.
 * The dates test checks the start and end of the current month and a given start date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's price quote approval (FollowUpService.3, moved from .10) and the checklist dates read
/// (FollowUpVisualization.6, moved from .3), run as FollowUpModule registers the services.</summary>
[Collection(ModuleHostCollection.Name)]
public class PriceQuoteApproveTests
{
    /// <summary>The job access query the price quote list resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// Returns an unfiltered From&lt;Job&gt; expression, so no job is excluded from access.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    /// <summary>
    /// Registers JobAccessQuery in the host so that the price quote code can resolve the job access
    /// query.
    /// </summary>
    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task An_open_quote_is_approved_through_the_procedure_with_the_contact_and_comment_of_the_request()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule(), new JobAccessQueryPlugin());
        // Registered in the host's container so that notifications raised by the approval reach
        // Channels.
        host.Container.Register<INotificationSinkFactory>(channels);
        // Price 4 is on job 30 with status 20, the approval list returns price 5 on job 30, and
        // the job read returns job 30. Anything else gets null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 4, 30, 20 })
            : c.CommandText.Contains("GetJobPriceForApproval") ? RecordingConnection.Table(new[] { "PriceId", "JobID" }, new object[] { 5, 30 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID" }, new object[] { 30 })
            : null;

        Assert.True(await host.SendAsync<bool>(new FollowupPriceQuoteApprove { Id = 4, ContactId = 9, Comment = "ok" }, "POST"));

        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobPriceApproveSet"));
        // The procedure gets the signed-in user 1, price 4, contact 9 and the note "ok" taken from
        // the request's Comment.
        Assert.Equal(new object[] { 1, 4, 9, "ok" }, new[] { "currentUser", "id", "contactId", "note" }.Select(n => proc.Values[n]));
        // Exactly one notification is raised, on the quote approvers channel.
        Assert.Equal(new[] { "JobPriceQuoteApproversNotification" }, channels.Sent);
    }

    [Fact]
    public async Task The_checklist_dates_give_the_start_or_the_end_of_the_display_period()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        var today = DateTime.Today;
        // Example: if today is 15 March, first is 1 March, and the end below is 1 April minus one
        // day, which is 31 March.
        var first = new DateTime(today.Year, today.Month, 1);

        // DisplayType 6 with DateType true gives the first day of this month; without DateType it
        // gives the last day.
        Assert.Equal(first, await host.SendAsync<DateTime>(new FollowUpTimeEntryChecklistDatesRequests { DisplayType = 6, DateType = true }, "GET"));
        Assert.Equal(first.AddMonths(1).AddDays(-1), await host.SendAsync<DateTime>(new FollowUpTimeEntryChecklistDatesRequests { DisplayType = 6 }, "GET"));
        var given = new DateTime(2026, 3, 4);
        // With DisplayType 9 and DateType true, the given StartDate comes back unchanged.
        Assert.Equal(given, await host.SendAsync<DateTime>(new FollowUpTimeEntryChecklistDatesRequests { DisplayType = 9, StartDate = given, DateType = true }, "GET"));
    }

    /// <summary>
    /// Acts as its own sink: the factory returns itself for any connector. Each notification adds
    /// only its channel name to Sent and drops the users, data and sender.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
