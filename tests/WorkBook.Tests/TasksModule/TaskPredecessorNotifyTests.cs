/*
 * Checks the predecessor notification agent against a host with the task and conversation modules.
 * The session holds the Agent role, and the registered sink factory swallows notifications. Reads
 * return one link from task 5 to task 6, task 5 with its done date, and conversation 40 on task 6.
 * The agent's stored reference date for task 5 decides the outcome. With no stored date, the
 * message is written to the successor's conversation and an AgentReferenceData row records agent,
 * predecessor and done date. When the stored date equals the done date, nothing at all is written.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>The task predecessor notification agent's request through TaskModule's TaskService (and the conversation module).</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskPredecessorNotifyTests
{
    private static readonly DateTime Done = new(2026, 3, 4);

    /// <summary>
    /// A null notedDate leaves the AgentReferenceData read empty, so the predecessor counts as not
    /// yet told. Writes always get null. The conversation clause matches any remaining SELECT that
    /// mentions Conversation, so it has to stay after the more specific table checks.
    /// </summary>
    private static ModuleTestHost Host(DateTime? notedDate)
    {
        var host = new ModuleTestHost(new TaskModule(), new WorkBook.Conversation.Module.ConversationModule());
        host.Session.Roles.Add("Agent");
        // The factory returns the recording-free Channels object, so any notification the
        // conversation comment raises ends inside the test.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // Task 5 (done) precedes task 6, whose conversation 40 exists.
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("FROM \"TaskLink2\"") ? RecordingConnection.Table(new[] { "Id", "Source", "Target", "Type" }, new object[] { "L1", 5, 6, 0 })
            : c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "DoneDate" }, new object[] { 5, Done })
            : c.CommandText.Contains("FROM \"AgentReferenceData\"") && notedDate != null ? RecordingConnection.Table(new[] { "RecordId", "AgentSetupId", "ReferenceId", "ReferenceDate" }, new object[] { 70, 1, 5, notedDate })
            : c.CommandText.Contains("\"Conversations\"") || c.CommandText.Contains("Conversation") ? RecordingConnection.Table(new[] { "ConversationId", "RefId", "RefType" }, new object[] { 40, 6, 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_done_predecessor_is_told_on_its_successors_conversation_and_its_date_recorded()
    {
        using var host = Host(null);

        // The request answers true both when it tells and when it has nothing new to tell, as the
        // second test shows.
        Assert.True(await host.SendAsync<bool>(new TaskPredecessorNotifyRequest { AgentId = 9, Message = "Design is done" }));

        // The message text bound as a parameter of a write is how the comment on conversation 40
        // shows up among the recorded commands.
        Assert.Contains(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT") && c.Values.Values.Contains("Design is done"));
        // Exactly one insert records the report: agent 9, predecessor 5 and its done date, which
        // later runs compare against.
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") && c.CommandText.Contains("AgentReferenceData"));
        Assert.Contains(9, insert.Values.Values);
        Assert.Contains(5, insert.Values.Values);
        Assert.Contains(Done, insert.Values.Values);
    }

    [Fact]
    public async Task A_predecessor_whose_done_date_is_recorded_is_not_told_again()
    {
        using var host = Host(Done);

        Assert.True(await host.SendAsync<bool>(new TaskPredecessorNotifyRequest { AgentId = 9, Message = "Design is done" }));

        // With the stored date equal to the done date, not even the reference row is rewritten;
        // only reads happen.
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT"));
    }

    /// <summary>The channels the conversation comment is told on (nothing to tell here).</summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Returning itself lets one object serve as both factory and sink.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
