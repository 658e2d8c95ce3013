/*
 * Sends approval flow schedule patch and duplicate requests, and the request that removes empty
 * follow-ups, through a SettingsModule host; one test adds ConversationModule. NewHost answers
 * schedule reads with one of two rows, chosen by whether id 6 is bound. It also registers
 * Channels, which records the channel of every notification sent. Each test then checks the
 * recorded UPDATE and INSERT commands, their bound values and the notifications, including that
 * refused requests write nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's ApprovalFlowService (schedule patch and duplicate, removal of empty follow-ups), run through the service
/// as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ApprovalFlowServiceTests
{
    /// <summary>
    /// Column names, in the order of each schedule row's values.
    /// </summary>
    private static readonly string[] Columns = { "Id", "CompId", "ApprovalTypeId", "ExecuteLevel", "ExecuteInterval", "SendEmailNotification", "NextExecution", "LastExecution" };

    private static ModuleTestHost NewHost(Channels channels)
    {
        var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // Answers are matched in order. EXISTS queries get one row, even when they name
        // ApprovalFlowSchedule. A schedule SELECT with 6 bound gets schedule 6: type 14, level 4,
        // interval 3, email on, next run 1 May 2026, last run 1 April 2026. Any other schedule
        // SELECT gets schedule 7, with interval 1 and no runs. An INSERT returns id 7, and
        // everything else gets a row whose ids are all 1.
        host.Connection.Answer = c => c.CommandText.Contains("EXISTS")
            ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("ApprovalFlowSchedule")
                ? c.Values.Values.Contains(6)
                    ? RecordingConnection.Table(Columns, new object[] { 6, DBNull.Value, 14, 4, 3, true, new DateTime(2026, 5, 1), new DateTime(2026, 4, 1) })
                    : RecordingConnection.Table(Columns, new object[] { 7, DBNull.Value, 14, 4, 1, false, DBNull.Value, DBNull.Value })
                : c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 7 })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });
        return host;
    }

    [Fact]
    public async Task A_schedule_patch_writes_its_interval_and_a_field_outside_the_list_or_a_zero_interval_is_refused()
    {
        var channels = new Channels();
        using var host = NewHost(channels);

        // The patch names the schedule by its Id and changes only ExecuteInterval, to 5.
        await host.SendAsync<ApprovalFlowSchedule>(new ApprovalFlowSchedulePatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "6" }, { "ExecuteInterval", "5" } }
        }, "PATCH");

        // Exactly one UPDATE is sent, naming the ExecuteInterval column with 5 bound.
        var update = host.Connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("ExecuteInterval", update.CommandText);
        Assert.Contains(5, update.Values.Values);
        // A successful patch sends one notification, on the ApprovalFlowScheduleUpdated channel.
        Assert.Equal(new[] { "ApprovalFlowScheduleUpdated" }, channels.Sent);

        // ApprovalTypeId is a field outside the patchable list, and an interval of 0 is refused.
        // Each is tried in its own request.
        foreach (var refused in new[] { ("ApprovalTypeId", "3"), ("ExecuteInterval", "0") })
        {
            await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ApprovalFlowSchedule>(new ApprovalFlowSchedulePatchRequest
            {
                Patch = new Dictionary<string, string> { { "Id", "6" }, { refused.Item1, refused.Item2 } }
            }, "PATCH"));
        }
        // There is still only the one UPDATE from the valid patch, so neither refused patch wrote
        // anything.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_duplicated_schedule_is_inserted_as_a_new_row_with_the_copied_interval_and_no_run_history()
    {
        var channels = new Channels();
        using var host = NewHost(channels);

        await host.SendAsync<ApprovalFlowSchedule>(new ApprovalFlowScheduleDuplicateRequest { Id = 6 }, "PUT");

        // The copy is inserted into ApprovalFlowSchedule carrying approval type 14 from schedule
        // 6.
        var insert = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("ApprovalFlowSchedule", insert.CommandText);
        Assert.Contains(14, insert.Values.Values);
        // After the INSERT returns id 7, the new row is filled in by an UPDATE.
        var update = host.Connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains(7, update.Values.Values);
        // The interval 3 can only come from schedule 6, because a read of id 7 would give interval
        // 1.
        Assert.Contains(3, update.Values.Values);
        // The next run date, 1 May 2026, is copied, but the last run, 1 April 2026, is not.
        Assert.Contains(new DateTime(2026, 5, 1), update.Values.Values);
        Assert.DoesNotContain(new DateTime(2026, 4, 1), update.Values.Values);
    }

    [Fact]
    public async Task Removing_empty_follow_ups_reads_only_the_notification_conversations_of_the_listed_approval_types()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule(), new WorkBook.Conversation.Module.ConversationModule());
        // Each Conversations read returns conversation 11 with a RefType that echoes its single
        // bound value. Any other read returns a ResourceId table with no rows.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Conversations\"")
            ? RecordingConnection.Table(new[] { "ConversationId", "RefType" }, new object[] { 11, c.Values.Values.Single() })
            : RecordingConnection.Table(new[] { "ResourceId" });

        var done = await host.SendAsync<bool>(new ApprovalFlowNotificationRemoveEmptyFollowups
        {
            ApprovalTypeId = new List<int?> { WorkBook.Shared.Constants.ConversationReferenceEnum.Time_Entry_Approval, WorkBook.Shared.Constants.ConversationReferenceEnum.Price_Quote }
        });

        Assert.True(done);
        // Each Conversations read binds exactly one value; otherwise Single throws.
        var read = host.Connection.Commands.Where(c => c.CommandText.Contains("FROM \"Conversations\"")).Select(c => c.Values.Values.Single());
        // The reads come in list order: the first binds 30 and the second binds
        // Reference.FollowUpPriceApproval.
        Assert.Equal(new object[] { 30, WorkBook.Shared.Constants.Reference.FollowUpPriceApproval }, read);
        // With no ResourceId rows returned, the request still reports true and sends no UPDATE.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_schedule_of_a_company_without_settings_access_is_not_moved_into_the_users_company()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // The schedule SELECT returns schedule 6 of company 2. The EmpComp read returns only
        // company 1, while every other read returns ids 1 and 2.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("ApprovalFlowSchedule")
            ? RecordingConnection.Table(Columns, new object[] { 6, 2, 14, 4, 3, true, new DateTime(2026, 5, 1), DBNull.Value })
            : c.CommandText.Contains("FROM \"EmpComp\"")
                ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
                : RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 });

        // The stored schedule belongs to company 2; the user has settings access to company 1 only.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ApprovalFlowSchedule>(new ApprovalFlowSchedulePatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "6" }, { "CompanyId", "1" } }
        }, "PATCH"));
        // The refused move sends no UPDATE.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    /// <summary>
    /// One object serves as both factory and sink. Every sink it creates is itself, so all
    /// notifications land in one list.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public readonly List<string> Sent = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Only the channel name is kept; the users, data and sender are ignored.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
