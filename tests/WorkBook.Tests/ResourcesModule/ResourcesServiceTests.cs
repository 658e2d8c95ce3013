/*
 * Runs resources-service requests through a module test host backed by a recording connection. It
 * then checks the SQL text, the parameter values and the notification channels the service
 * produced. Each test sets Connection.Answer to return rows when a table name appears in the
 * command text, and null for anything else. NewHost is shared with the other resources test
 * classes: it adds the resources module and a plugin that registers JobAccessQuery, then registers
 * a mailer and a RecordingSink as the notification sink factory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Resources.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Resource teams and the resource list through ResourcesService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ResourcesServiceTests
{
    [Fact]
    public async Task Removing_team_members_deletes_each_resource_from_its_paired_team()
    {
        using var host = NewHost(out var sink);
        // Both resources exist and team 3 has StandardFlag false, so removing members from it is
        // allowed.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 5 }, new object[] { 6 }) :
            cmd.CommandText.Contains("FROM \"SysTeam\"") ? RecordingConnection.Table(new[] { "TeamId", "StandardFlag" }, new object[] { 3, false }) : null;

        // An array of requests is sent as one batch DELETE, and the batch answers true.
        Assert.True(await host.SendAsync<bool>(new[]
        {
            new ResourceTeamMemberDeleteRequest { ResourceId = 5, TeamId = 3 },
            new ResourceTeamMemberDeleteRequest { ResourceId = 6, TeamId = 3 },
        }, "DELETE"));
        // Both removals go out in a single DELETE command, not one command per member.
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE \"SysTeamData\""));
        // Parameters are named "0" to "3" and come in resource-then-team pairs: 5 and 3 for the
        // first member, 6 and 3 for the second.
        Assert.Equal(new object[] { 5, 3, 6, 3 }, Enumerable.Range(0, 4).Select(i => delete.Values[i.ToString()]));
        // Exactly one notification, on one channel, is raised for the whole batch.
        Assert.Equal(new[] { "ResourceTeamMemberUpdated" }, sink.Channels);
    }

    [Fact]
    public async Task A_resource_is_read_through_the_job_access_query_that_hides_clients_without_a_visible_job()
    {
        using var host = NewHost(out _);
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"Ress\"")
            ? RecordingConnection.Table(new[] { "RessId", "RessNavn", "RessTypeID" }, new object[] { 9, "Client A", (short)3 }) : null;

        var resource = await host.SendAsync<Resource>(new ResourceRequest { Id = 9 }, "GET");

        Assert.Equal("Client A", resource.Name);
        var read = host.Connection.Sql.First(sql => sql.Contains("FROM \"Ress\""));
        // The read excludes one resource type and limits ids with a subquery. That subquery is
        // built from the SqlExpression that JobAccessQuery returns.
        Assert.Contains("\"RessTypeID\" <> ", read);
        Assert.Contains("IN (SELECT", read);
    }

    [Fact]
    public async Task Members_of_the_standard_team_are_not_removed()
    {
        using var host = NewHost(out _);
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 5 }) :
            cmd.CommandText.Contains("FROM \"SysTeam\"") ? RecordingConnection.Table(new[] { "TeamId", "StandardFlag" }, new object[] { 3, true }) : null;

        await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<bool>(new ResourceTeamMemberDeleteRequest { ResourceId = 5, TeamId = 3 }, "DELETE"));
        // The refusal happens before any DELETE is sent, so nothing is removed even in part.
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.StartsWith("DELETE"));
    }

    [Fact]
    public async Task A_secondary_email_for_a_resource_the_user_cannot_see_is_not_stored()
    {
        using var host = NewHost(out _);

        // No Answer is set, so the host supplies no rows. The resource is not visible and the PUT
        // is expected to fail.
        await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<ResourceSecondaryEmail>(new ResourceSecondaryEmail { ResourceId = 9, Email = "a@example.com" }, "PUT"));
        // Checking that no INSERT was recorded shows that the refusal comes before the write.
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.StartsWith("INSERT"));
    }

    [Fact]
    public async Task Deleting_a_profile_type_reference_deletes_the_reference_row_and_keeps_the_template()
    {
        using var host = NewHost(out _);

        // The request names only the reference row id, 7, and answers true.
        Assert.True(await host.SendAsync<bool>(new SetupResourceProfileTypeReferenceRequest { Id = 7 }, "DELETE"));
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        // The one DELETE targets SetupResProfileTypeRef, so no other table loses rows.
        Assert.Contains("\"SetupResProfileTypeRef\"", delete.CommandText);
    }

    /// <summary>Answers the job access query that ResourcesService limits resources by (its service, 074's JobService,
    /// is not built): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// Returns an unfiltered SqlExpression over Job, so the access subquery admits every job.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        /// <summary>
        /// Registers the query as a service in the app host the module runs in, so ResourcesService
        /// can resolve it by its request type.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    /// <summary>The module with what ResourcesService resolves: a mailer, a notification sink and the job access query.</summary>
    internal static ModuleTestHost NewHost(out RecordingSink sink)
    {
        // The plugin is passed in together with the module so that JobAccessQuery is registered
        // before any request is sent.
        var host = new ModuleTestHost(new ResourcseModule(), new JobAccessQueryPlugin());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        sink = new RecordingSink();
        // One object serves as both factory and sink: CreateNotificationSink returns the object
        // itself, so notifications from any connector land in the same Channels list.
        host.Container.Register<INotificationSinkFactory>(sink);
        return host;
    }

    /// <summary>Keeps the channels the service notifies (the harness registers no notification sink).</summary>
    internal sealed class RecordingSink : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Channel names are kept in the order they arrive. User ids, payload and sender details
        /// are dropped.
        /// </summary>
        public List<string> Channels { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) =>
            Channels.Add(channel);
    }
}
