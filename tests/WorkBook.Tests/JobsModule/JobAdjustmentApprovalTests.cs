/*
 * Drives the adjustment approver add, the administrator approval, the details read and the
 * open-adjustments list through a JobModule host whose connection answers selects by table name
 * and records every command it runs. Each test builds a host, sets the rows the selects get, sends
 * one request, and then checks the recorded INSERT or approve command and its parameter values, or
 * checks that no such command ran after a refusal. Host sets up every test except the last. Its
 * parameters decide the adjustment's approval status, who rejected it, and whether an approver row
 * already exists. Notifications land in a Channels instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's adjustment approver add, admin approval and details read (JobAdjustmentService.4), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobAdjustmentApprovalTests
{
    /// <summary>
    /// Answers every job access check with true, so the handlers get past their access gate and
    /// each test reaches the logic it checks.
    /// </summary>
    public class JobAccessCheck : Service
    {
        public bool Get(JobAccessCheckRequest request) => true;
    }

    /// <summary>
    /// Passed to ModuleTestHost ahead of JobModule, so this service is registered on the app host
    /// before the module's own services.
    /// </summary>
    private sealed class JobAccessCheckPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessCheck));
    }

    /// <summary>
    /// Serves as both factory and sink: CreateNotificationSink returns the same instance for any
    /// connector, so every notification sent during a request ends up in one Sent list, which keeps
    /// only the channel name.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }

    /// <summary>
    /// With the defaults, no approver row exists (so an add goes through), the status is 0 and no
    /// resource has rejected the adjustment. A test passes its own Channels only when it needs to
    /// read the channel names afterwards.
    /// </summary>
    private static ModuleTestHost Host(bool approverExists = false, int approvalStatus = 0, int? rejectedBy = null, Channels channels = null)
    {
        var host = new ModuleTestHost(new JobAccessCheckPlugin(), new JobModule());
        // Registered on the container so that the handlers' notifications go to the Channels
        // instance and not to a real notification store.
        host.Container.Register<INotificationSinkFactory>(channels ?? new Channels());
        // Adjustment 7 sits on job 12. The approver select gets a row only when approverExists is
        // set, and the details select gets record 5 with adjustment number 3. Every other command
        // gets no table from the answer.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobAdjustment\"") ? RecordingConnection.Table(new[] { "JobAdjustmentId", "JobID", "ApprovalStatus", "ApprovalRejectResourceId" }, new object[] { 7, 12, approvalStatus, rejectedBy })
            : c.CommandText.Contains("FROM \"JobAdjustmentApprover\"") && approverExists ? RecordingConnection.Table(new[] { "RecordId" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"JobAdjustmentDetails\"") ? RecordingConnection.Table(new[] { "RecordId", "JobId", "AdjustmentNumber" }, new object[] { 5, 12, 3 })
            : null;
        return host;
    }

    [Fact]
    public async Task An_approver_is_added_once_with_its_priority()
    {
        using (var host = Host())
        {
            Assert.True(await host.SendAsync<bool>(new JobAdjustmentApproverRequest { Id = 7, ResourceId = 30, ApproverPriority = 2 }, "PUT"));
            // Single also asserts that exactly one INSERT into JobAdjustmentApprover ran, so the
            // approver is added once; its values must carry the adjustment id 7, resource 30 and
            // priority 2.
            var insert = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT INTO \"JobAdjustmentApprover\""));
            Assert.Contains(7, insert.Values.Values);
            Assert.Contains(30, insert.Values.Values);
            Assert.Contains(2, insert.Values.Values);
        }

        // Here the approver select finds a row for the pair, so the add is refused and no INSERT
        // of any kind runs.
        using (var host = Host(approverExists: true))
        {
            await Assert.ThrowsAnyAsync<System.Exception>(() =>
                host.SendAsync<bool>(new JobAdjustmentApproverRequest { Id = 7, ResourceId = 30 }, "PUT"));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        }
    }

    [Fact]
    public async Task Only_an_administrator_approves_and_not_a_rejected_adjustment()
    {
        var channels = new Channels();
        // The host's default session passes the administrator check; the second block below lowers
        // it to a basic user to get the refusal.
        using (var host = Host(channels: channels))
        {
            Assert.True(await host.SendAsync<bool>(new JobTALRATORApproveAdjustmentAdminRequest { Id = 7 }));
            var approve = host.Connection.Commands.Single(c => c.CommandText.Contains("JobAdjustmentApprove"));
            Assert.Contains(7, approve.Values.Values);
            // A successful approval also sends a notification on the
            // JobTALRATORAdjustmentApprovalUpdated channel.
            Assert.Contains("JobTALRATORAdjustmentApprovalUpdated", channels.Sent);
        }

        using (var host = Host())
        {
            // The account type is changed after the host is built, and the handler reads it from
            // the session when the request arrives.
            host.Session.UserAccountType = (int)UserAccountType.BasicUser;
            await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new JobTALRATORApproveAdjustmentAdminRequest { Id = 7 }));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobAdjustmentApprove"));
        }

        // The adjustment is awaiting approval but carries a rejecting resource (40), and that
        // alone is enough to refuse the admin approval.
        using (var host = Host(approvalStatus: (int)ApprovalStatusOptions.AwaitingApproval, rejectedBy: 40))
        {
            await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new JobTALRATORApproveAdjustmentAdminRequest { Id = 7 }));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobAdjustmentApprove"));
        }
    }

    [Fact]
    public async Task The_details_of_an_adjustment_are_read_by_id()
    {
        using var host = Host();
        // The request object doubles as the DTO. The returned number 3 comes from the canned
        // details row, and the select must carry the id 5.
        var details = await host.SendAsync<JobAdjustmentDetails>(new JobAdjustmentDetails { Id = 5 });
        Assert.Equal(3, details.AdjustmentNumber);
        Assert.Contains(5, host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"JobAdjustmentDetails\"")).Values.Values);
    }

    [Fact]
    public async Task Open_adjustments_come_with_their_approvers_and_a_resource_sees_those_it_has_still_to_approve()
    {
        using var host = new ModuleTestHost(new JobAccessCheckPlugin(), new JobModule());
        // This test builds its own host because it needs approver rows spread over two adjustments
        // rather than the single adjustment that Host answers with.
        host.Session.ResourceTypeId = 2; // an employee
        // The approver rows are: on adjustment 7, resource 30 has approved and 31 has not; on
        // adjustment 8, resource 30 has not approved.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobAdjustmentApprover\"") ? RecordingConnection.Table(new[] { "JobAdjustmentId", "ResourceId", "IsApproved" },
                new object[] { 7, 30, true }, new object[] { 7, 31, false }, new object[] { 8, 30, false })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id", "JobId", "CurrencyId" }, new object[] { 7, 12, 3 }, new object[] { 8, 12, 3 })
            : null;

        var all = await host.SendAsync<List<OpenJobAdjustmentVisualization>>(new OpenJobAdjustmentVisualizationRequest(), "GET");
        var mine = await host.SendAsync<List<OpenJobAdjustmentVisualization>>(new OpenJobAdjustmentVisualizationRequest { ResourceId = 31 }, "GET");

        // Without a ResourceId both open adjustments, 7 and 8, are listed. With ResourceId 31 only
        // 7 is listed, because 31 has an unapproved row only there. Its approved ids are [30] and
        // its missing ids are [31].
        Assert.Equal(new[] { 7, 8 }, all.Select(x => x.Id));
        var open = Assert.Single(mine);
        Assert.Equal(7, open.Id);
        Assert.Equal(new[] { 30 }, open.HaveApprovedResourceIds);
        Assert.Equal(new[] { 31 }, open.MissingApprovalResourceIds);
        // The open list joins JobAdjustment and passes the AwaitingApproval status as a parameter,
        // so only adjustments in that status are read.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("JOIN \"JobAdjustment\"") && c.Values.Values.Contains((int)ApprovalStatusOptions.AwaitingApproval));
    }
}
