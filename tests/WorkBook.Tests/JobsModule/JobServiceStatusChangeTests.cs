/*
 * Checks the status changes that go through JobModule's adjustment and retainer paths, on a
 * recording connection whose Answer routes commands by their text. Every test registers Channels,
 * a notification sink factory that returns itself and drops each notification, so whatever the
 * services send out has somewhere to go. The adjustment tests check which values reach
 * JobAdjustmentAdd and when the big data access comment is written. The retainer tests check that
 * the id from JobRetainerCreate flows into the later update and approval, and that a failure puts
 * the job's former status back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 074's status changes that record an adjustment (POST /job/{Id}/adjustmentchecks) and close a retainer job
/// (PUT /job/{Id}/retainer), through JobModule.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceStatusChangeTests
{
    [Fact]
    public async Task The_adjustment_stores_the_computed_values_and_answers_the_status_read_back()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Session.ResourceTypeId = 2; // an employee
        // The status read is matched before the general Job read, so a SELECT of JobStatusID from
        // the Job table gets its own row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("JobAdjustmentCheckValues") ? RecordingConnection.Table(new[] { "NewHourAdjustment", "RaiseAdjustmentDialog", "ApprovalRequired" }, new object[] { 5m, true, true })
            : c.CommandText.Contains("SELECT \"JobStatusID\"") ? RecordingConnection.Table(new[] { "JobStatusID" }, new object[] { 4 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "CompId" }, new object[] { 12, 1 })
            : null;

        var status = await host.SendAsync<int>(new JobAdjustmentCheckValuesPostRequest { Id = 12, Status = 3, Comment = "Scope grew" });

        // The answer is the status read back, 4, not the requested 3.
        Assert.Equal(4, status);
        var add = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobAdjustmentAdd")).Values;
        // JobAdjustmentAdd gets the hour adjustment 5 computed by the check, not a value from the
        // request, together with the requested status and comment.
        Assert.Equal((12, 5m, 3, "Scope grew"), ((int)add["JobId"], (decimal)add["NewHourAdjustment"], (int)add["StatusId"], (string)add["Comment"]));
    }

    [Fact]
    public async Task A_status_the_company_lists_for_big_data_access_writes_the_access_comment_on_the_job()
    {
        using var host = new ModuleTestHost(new JobModule(), new WorkBook.Conversation.Module.ConversationModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Session.ResourceTypeId = 2; // an employee
        // Only company setting "37" is answered, and its value lists statuses 2 and 4: that
        // includes the read-back status 4 but not the requested 3. The adjustment row gives
        // creator 9 and its comment, and the Ress row gives the name Ann. The StartsWith test
        // hands the conversation row only to reads, so writes to Conversations get no row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetCompanySetting") ? ((string)c.Values["NameOrNumber"] == "37" ? RecordingConnection.Table(new[] { "Value" }, new object[] { "2, 4" }) : null)
            : c.CommandText.Contains("JobAdjustmentCheckValues") ? RecordingConnection.Table(new[] { "NewHourAdjustment", "RaiseAdjustmentDialog", "ApprovalRequired" }, new object[] { 5m, true, true })
            : c.CommandText.Contains("SELECT \"JobStatusID\"") ? RecordingConnection.Table(new[] { "JobStatusID" }, new object[] { 4 })
            : c.CommandText.Contains("FROM \"JobAdjustment\"") ? RecordingConnection.Table(new[] { "JobAdjustmentId", "CreateResourceId", "AdjustmentComment" }, new object[] { 80, 9, "Over budget" })
            : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessNavn" }, new object[] { "Ann" })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"Conversations\"") ? RecordingConnection.Table(new[] { "ConversationId", "RefId", "RefType" }, new object[] { 40, 12, 2 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "CompId" }, new object[] { 12, 1 })
            : null;

        await host.SendAsync<int>(new JobAdjustmentCheckValuesPostRequest { Id = 12, Status = 3, Comment = "Over budget" });

        // The text must be written by a non-SELECT command, with the name from the Ress row and
        // the adjustment comment in quotes.
        Assert.Contains(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT") &&
            c.Values.Values.OfType<string>().Any(v => v.StartsWith("Big data access was requested by Ann with the following comment: \"Over budget\"")));
    }

    [Fact]
    public async Task The_retainer_create_stores_the_requested_adjustments_and_approves_the_retainer()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
        {
            // Sets the procedure's RetainerId output parameter to 7, which the later steps must
            // carry on.
            if (c.CommandText.Contains("JobRetainerCreate"))
                c.Parameters["RetainerId"].Value = 7;
            return c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobStatusID" }, new object[] { 1 }) : null;
        };

        await host.SendAsync<object>(new JobRetainerCreateRequest { Id = 12, Status = 4, TransMethod = 1, NewJobId = 30, AdjustmentHours = 2.5m }, "PUT");

        // There must be exactly one status change, to the requested status 4 for job 12.
        var change = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobStatusChange")).Values;
        Assert.Equal((12, 4), ((int)change["JobID"], (int)change["JobStatus"]));
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"ReguTime\"", update.CommandText);
        // The UPDATE writes the requested 2.5 adjustment hours into ReguTime for retainer 7, the
        // id the create returned.
        Assert.Equal((7, 2.5m), ((int)update.Values["RetainerId"], (decimal)update.Values["ReguTime"]));
        // Approval goes to the same retainer 7.
        Assert.Equal(7, (int)Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobRetainerApprove")).Values["JobRetainerID"]);
    }

    [Fact]
    public async Task A_failed_retainer_create_puts_the_job_status_back()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText.Contains("JobRetainerCreate") ? throw new InvalidOperationException("retainer refused")
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobStatusID" }, new object[] { 1 })
            : null;

        // JobRetainerCreate throws, so the request must fail.
        var error = await Assert.ThrowsAnyAsync<Exception>(() =>
            host.SendAsync<object>(new JobRetainerCreateRequest { Id = 12, Status = 4, TransMethod = 1, NewJobId = 30 }, "PUT"));

        // ToString includes inner exceptions, so the message is found even if the failure arrives
        // wrapped.
        Assert.Contains("retainer refused", error.ToString());
        var statuses = host.Connection.Commands.Where(c => c.CommandText.Contains("JobStatusChange")).Select(c => (int)c.Values["JobStatus"]);
        // The status changes first to the requested 4 and then back to 1, the status the Job read
        // reported; the sequence comparison checks this order.
        Assert.Equal(new[] { 4, 1 }, statuses);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
