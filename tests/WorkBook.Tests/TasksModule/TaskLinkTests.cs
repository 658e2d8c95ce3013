/*
 * Tests link delete, insert, batch insert, self-link refusal and patch through the task module
 * hosted with RestEngineModule. Links live in TaskLink2 under ids built from source and target, as
 * in 4_5. Deleting or storing a link also writes Depended on a task and sends one TaskLinkUpdated
 * notification, which the Channels stub captures.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using TaskLink = WorkBook.Shared.ServiceModel.DTO.Task.TaskLink;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>The task link insert and delete (TaskLinkInsertRequest, TaskLinkDeleteRequest) through TaskModule's TaskService.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskLinkTests
{
    [Fact]
    public async Task A_link_given_by_its_tasks_is_deleted_and_its_target_no_longer_depends()
    {
        using var host = new ModuleTestHost(new TaskModule(), new RestEngineModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        // The link 4_5 starts its own chain (its origin is its source), so no task is moved.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"TaskLink2\"")
            ? RecordingConnection.Table(new[] { "Id", "Target", "Source", "Origin" }, new object[] { "4_5", 5, 4, 4 })
            : null;

        // The delete gives Source and Target instead of an Id, and the row read back, link 4_5,
        // supplies the id that keys the DELETE.
        Assert.True(await host.SendAsync<bool>(new TaskLinkDeleteRequest { Source = 4, Target = 5 }, "DELETE"));

        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") && c.CommandText.Contains("TaskLink2"));
        Assert.Contains("4_5", delete.Values.Values);
        // Task 5, the target, gets an UPDATE of Depended once its incoming link is gone.
        var depended = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"Task\""));
        Assert.Contains("Depended", depended.CommandText);
        Assert.Contains(5, depended.Values.Values);
        Assert.Equal("TaskLinkUpdated", Assert.Single(channels.Sent));
    }

    [Fact]
    public async Task A_link_that_is_not_stored_is_answered_false_and_nothing_is_written()
    {
        using var host = new ModuleTestHost(new TaskModule(), new RestEngineModule());

        // With no Answer set, link L9 is not read back, so the handler answers false and records
        // only SELECTs.
        Assert.False(await host.SendAsync<bool>(new TaskLinkDeleteRequest { Id = "L9" }, "DELETE"));
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT"));
    }

    // Tasks 4 and 5 (sort indexes 1 and 2); the stored links (read without a filter) hold 4_5 once it is inserted.
    private static ModuleTestHost InsertHost(Channels channels)
    {
        var host = new ModuleTestHost(new TaskModule(), new RestEngineModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // A link read with a WHERE gets null, so no link between 4 and 5 is found before the
        // insert. A task read is told apart by whether 5 is among its parameters.
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("FROM \"TaskLink2\"") ? (c.CommandText.Contains("WHERE") ? null
                : RecordingConnection.Table(new[] { "Id", "Source", "Target", "Type", "Origin" }, new object[] { "4_5", 4, 5, 0, 4 }))
            : c.CommandText.Contains("FROM \"Task\"") ? (c.Values.Values.Contains(5)
                ? RecordingConnection.Table(new[] { "TaskId", "SortIndex" }, new object[] { 5, 2 })
                : RecordingConnection.Table(new[] { "TaskId", "SortIndex" }, new object[] { 4, 1 }))
            : null;
        return host;
    }

    [Fact]
    public async Task A_new_link_is_stored_under_its_tasks_ids_and_its_target_then_depends()
    {
        var channels = new Channels();
        using var host = InsertHost(channels);

        await host.SendAsync<object>(new TaskLinkInsertRequest { Source = 4, Target = 5 }, "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") && c.CommandText.Contains("TaskLink2"));
        Assert.Contains("4_5", insert.Values.Values);
        Assert.Contains(4, insert.Values.Values);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("Depended"));
        Assert.Equal("TaskLinkUpdated", Assert.Single(channels.Sent));
    }

    [Fact]
    public async Task A_batch_of_a_copied_plan_stores_each_link()
    {
        using var host = InsertHost(new Channels());

        // The batch wraps plain insert requests, and one link comes back for the single request,
        // backed by one TaskLink2 insert.
        var links = await host.SendAsync<List<TaskLink>>(new TaskLinkInsertBatchInternalRequest { Requests = new[] { new TaskLinkInsertRequest { Source = 4, Target = 5 } } }, "PUT");

        Assert.Single(links);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") && c.CommandText.Contains("TaskLink2"));
        Assert.Contains("4_5", insert.Values.Values);
    }

    [Fact]
    public async Task A_link_from_a_task_to_itself_is_refused_before_anything_is_written()
    {
        using var host = InsertHost(new Channels());

        // Any exception type is accepted, and the check only requires that no INSERT, UPDATE or
        // DELETE was recorded.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<object>(new TaskLinkInsertRequest { Source = 4, Target = 4 }, "PUT"));
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT"));
    }

    [Fact]
    public async Task A_link_patch_writes_the_patched_field_of_the_link_its_keys_name()
    {
        using var host = InsertHost(new Channels());
        // This replaces InsertHost's Answer: any TaskLink2 read returns link 4_5 without Origin or
        // Lag columns.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"TaskLink2\"")
            ? RecordingConnection.Table(new[] { "Id", "Source", "Target", "Type" }, new object[] { "4_5", 4, 5, 0 }) : null;

        // Patch values arrive as strings. Lag "48" reaches the UPDATE as the integer 48, and Id
        // 4_5 keys the row.
        await host.SendAsync<object>(new TaskLinkPatchRequest { Patch = new Dictionary<string, string> { { "Id", "4_5" }, { "Source", "4" }, { "Target", "5" }, { "Lag", "48" } } }, "PATCH");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("TaskLink2"));
        Assert.Contains("\"Lag\"", update.CommandText);
        Assert.Contains("4_5", update.Values.Values);
        Assert.Contains(48, update.Values.Values);
    }

    /// <summary>
    /// Records only each notification's channel name and hands itself out as the sink.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
