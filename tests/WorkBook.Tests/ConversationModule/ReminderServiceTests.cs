/*
 * Sends reminder requests through a ModuleTestHost built from ConversationModule. The host's
 * recording connection keeps every SQL command and its bound values, and Answer returns canned
 * tables. The first test creates a reminder. It checks the values in the Reminder insert and the
 * resource list built from the @-mentions in its text. The second test runs a reminder push. It
 * checks that a closure row joined to a finished task is inserted as a reminder, deleted by its id
 * and written to GenericLog. Each test sets Answer before sending, and any command Answer does not
 * match gets null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ConversationModule;

/// <summary>058's reminders, run through ReminderService as ConversationModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReminderServiceTests
{
    [Fact]
    public async Task A_new_reminder_is_private_by_default_and_lists_the_resources_its_text_mentions()
    {
        using var host = new ModuleTestHost(new WorkBook.Conversation.Module.ConversationModule());
        // Only a lookup on Ress whose bound values include "ab" answers resource 7. The text
        // mentions it as @AB and @ab, yet the list must hold 7 once.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Ress\"") && c.Values.Values.Contains("ab")
            ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 7 })
            : null;

        var reminder = await host.SendAsync<Reminder>(new UpdateReminderRequest { ReferenceType = 1, ReferenceId = 12, Text = "Call @AB, then @ab.", Date = DateTime.UtcNow.AddDays(2) });

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"Reminder\""));
        // Reads the three named insert values in this order. The request sets no privacy flag, so
        // true shows the default, and RefId 12 is the request's ReferenceId.
        Assert.Equal(new object[] { true, 1, 12 }, new[] { "IsPrivate", "CreateResourceId", "RefId" }.Select(n => insert.Values[n]));
        Assert.Equal("7", reminder.ResourceIdList);
    }

    [Fact]
    public async Task A_closure_reminder_on_a_finished_task_becomes_a_due_reminder_and_is_logged()
    {
        using var host = new ModuleTestHost(new WorkBook.Conversation.Module.ConversationModule());
        // Any command mentioning BuildNo gets a one-row table. The closure query joined to Task
        // gets closure row 5 for reference type 1, id 12, resource 3, marked private.
        host.Connection.Answer = c => c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("FROM \"ReminderTaskClosure\"") && c.CommandText.Contains("JOIN \"Task\"")
            ? RecordingConnection.Table(new[] { "Id", "ReferenceType", "ReferenceId", "Text", "CreateResourceId", "Private", "CreatedDate" },
                new object[] { 5, 1, 12, "Check the result", 3, true, new DateTime(2026, 1, 2) })
            : null;

        await host.SendAsync<bool>(new ReminderPushRequest());

        // Single makes the join query run exactly once during the push.
        var join = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JOIN \"Task\""));
        Assert.Contains(3, join.Values.Values);   // TaskStatus: closed (finished)
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"Reminder\"") && c.Values.Values.Contains("Check the result"));
        // The delete must bind 5, the Id read from the joined closure row, so only that closure
        // row is removed.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE FROM \"ReminderTaskClosure\"") && c.Values.Values.Contains(5));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"GenericLog\"") && c.Values.Values.Contains("Reminder"));
    }
}
