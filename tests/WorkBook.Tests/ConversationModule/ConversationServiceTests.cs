/*
 * Runs conversation requests through a test host with the conversation module, each test scripting
 * query answers on the recorded connection and checking the SQL and parameters sent. The cases are
 * creating a job conversation, posting a comment, re-adding a resource, filtering private
 * attachments for portal users and refusing a collection setting edit. The rest drop disallowed
 * groups, limit private last comments and refuse a last leave of a private conversation. A local
 * sink keeps the notifications.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ConversationModule;

/// <summary>058's conversations and their comments, run through ConversationService as ConversationModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ConversationServiceTests
{
    /// <summary>
    /// The columns of a Conversations row as the answers below give it: id, reference type and id,
    /// group, private flag and creator.
    /// </summary>
    private static readonly string[] ConversationColumns = { "ConversationId", "RefType", "RefId", "GroupId", "IsPrivate", "CreateResourceId" };

    /// <summary>
    /// Builds a host with the conversation module and the given sink factory registered, so any
    /// notification a test triggers lands in its Channels.
    /// </summary>
    private static ModuleTestHost Host(Channels channels)
    {
        var host = new ModuleTestHost(new WorkBook.Conversation.Module.ConversationModule());
        // What the composition root (059) gives the services: the logger factory (ASP.NET Core's) and where
        // notifications go (here: kept by the test).
        host.Container.Register<INotificationSinkFactory>(channels);
        return host;
    }

    [Fact]
    public async Task A_new_job_conversation_goes_into_the_inbox_group_and_gets_its_subscribers()
    {
        using var host = Host(new Channels());
        // Every INSERT answers id 42, and the read of conversation 42 returns a public job
        // conversation on job 7, so the result can be built from the new row.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 42 })
            : c.CommandText.Contains("FROM \"Conversations\"") && c.Values.Values.Contains(42)
                ? RecordingConnection.Table(ConversationColumns, new object[] { 42, (int)ConversationReferenceType.Job, 7, 1, false, 1 })
            : null;

        var conversation = await host.SendAsync<FullConversationDTOVisualization>(new InsertConversationRequest
        {
            ReferenceType = (int)ConversationReferenceType.Job,
            ReferenceId = 7,
        }, "PUT");

        Assert.Equal(42, conversation.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"Conversations\""));
        // The request names no group or privacy, so the insert takes the inbox group, a public
        // conversation and session user 1 as creator.
        Assert.Equal((int)ConversationGroupType.Inbox, insert.Values["GroupId"]);
        Assert.Equal((int)ConversationReferenceType.Job, insert.Values["RefType"]);
        Assert.Equal(7, insert.Values["RefId"]);
        Assert.Equal(false, insert.Values["IsPrivate"]);
        Assert.Equal(1, insert.Values["CreateResourceId"]);
        // The creator is subscribed through the ConversationsAddSubscribers call, with
        // conversation 42 and user 1.
        var subscribe = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("ConversationsAddSubscribers"));
        Assert.Equal(42, subscribe.Values["ConversationId"]);
        Assert.Equal(1, subscribe.Values["UID"]);
    }

    [Fact]
    public async Task A_new_comment_is_stored_counted_unread_for_the_others_and_sent_to_the_subscribers()
    {
        var channels = new Channels();
        using var host = Host(channels);
        // INSERTs answer id 77, and the comment read gives comment 77 on conversation 42. The
        // subscriber read gives resources 1 and 5.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 77 })
            : c.CommandText.Contains("FROM \"Conversations\"")
                ? RecordingConnection.Table(ConversationColumns, new object[] { 42, (int)ConversationReferenceType.Job, 7, 1, false, 1 })
            : c.CommandText.Contains("FROM \"ConversationsComments\"")
                ? RecordingConnection.Table(new[] { "ConvComId", "ConversationId", "CommentPlainText" }, new object[] { 77, 42, "Hello" })
            : c.CommandText.Contains("SELECT \"ResourceId\"") && c.CommandText.Contains("\"ConversationsResource\"")
                ? RecordingConnection.Table(new[] { "ResourceId" }, new object[] { 1 }, new object[] { 5 })
            : null;

        var comment = await host.SendAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
        {
            ConversationId = 42,
            Text = "  Hello\n",
            IgnoreTags = true,
        }, "PUT");

        Assert.Equal(77, comment.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"ConversationsComments\""));
        // The text "  Hello\n" is stored trimmed, as "Hello".
        Assert.Equal("Hello", insert.Values["CommentPlainText"]);
        Assert.Equal(42, insert.Values["ConversationId"]);
        Assert.Equal(1, insert.Values["ResourceId"]);
        // Unread counts rise by one on conversation 42. The writer, resource 1, is passed along
        // with CurrentUserMarkUnread false, matching the test's claim that only the others get the
        // unread count.
        var unread = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UnReadPosts = ISNULL(UnReadPosts, 0) + 1"));
        Assert.Equal(42, unread.Values["ConversationId"]);
        Assert.Equal(1, unread.Values["ResourceId"]);
        Assert.Equal(false, unread.Values["CurrentUserMarkUnread"]);
        // A command also touches LastPublicConvComId for the new comment.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("LastPublicConvComId"));
        var sent = Assert.Single(channels.Sent, s => s.Channel == "ConversationCommentUpdated");
        // Both subscribers, 1 and 5, are sent ConversationCommentUpdated, and the writer is one of
        // them.
        Assert.Equal(new[] { 1, 5 }, sent.Users);
    }

    [Fact]
    public async Task Re_adding_a_resource_that_is_on_the_conversation_updates_its_own_row_and_keeps_its_other_columns()
    {
        using var host = Host(new Channels());
        // Conversation 42 on job 7; resource 5 is on it already (row 9, a favourite with link key "k5").
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("FROM \"Conversations\"")
                ? RecordingConnection.Table(ConversationColumns, new object[] { 42, (int)ConversationReferenceType.Job, 7, 1, false, 1 })
            : c.CommandText.Contains("FROM \"ConversationsResource\"") && c.CommandText.Contains("GROUP BY")
                ? RecordingConnection.Table(new[] { "ResourceId", "ConversationId" }, new object[] { 5, 42 })
            : c.CommandText.Contains("FROM \"ConversationsResource\"")
                ? RecordingConnection.Table(new[] { "ConvResId", "ConversationId", "ResourceId", "Favorite", "LinkKey" }, new object[] { 9, 42, 5, true, "k5" })
            : null;

        // The body is an array of add requests, and the answer maps each resource id to whether it
        // was added.
        var added = await host.SendAsync<Dictionary<int, bool>>(new[] { new ConversationAddResourceRequest { ConversationId = 42, ResourceId = 5 } }, "PUT");

        Assert.True(added[5]);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ConversationsResource\""));
        // The update targets the existing row 9 and writes Favorite and LinkKey back as read, so
        // re-adding does not reset them.
        Assert.Equal(9, update.Values["ConvResId"]);
        Assert.Equal(true, update.Values["Favorite"]);
        Assert.Equal("k5", update.Values["LinkKey"]);
    }

    [Fact]
    public async Task Attachments_of_private_comments_are_filtered_for_a_portal_user_and_not_for_an_employee()
    {
        using var host = Host(new Channels());
        // A portal user (resource type 10) sees a private comment's attachment only with AccessToPrivateComments; an
        // employee (type 2) sees it without.
        host.Session.ResourceTypeId = 10;
        // For the portal user, the attachment query filters on the comment's IsPrivate column.
        await host.SendAsync<ConversationsCommentsAttachmentDTO>(new ConversationCommentAttachmentRequest { Id = 3 }, "GET");
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"ConversationsComments\".\"IsPrivate\""));

        // Clearing the recorded commands lets the second check see only the employee's query.
        host.Connection.Commands.Clear();
        host.Session.ResourceTypeId = 2;
        await host.SendAsync<ConversationsCommentsAttachmentDTO>(new ConversationCommentAttachmentRequest { Id = 3 }, "GET");
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"ConversationsComments\".\"IsPrivate\""));
    }

    [Fact]
    public async Task A_user_who_may_not_edit_a_global_collection_cannot_change_its_settings()
    {
        using var host = Host(new Channels());
        // An advanced user (not an administrator); setting 4 of global collection 3, made by resource 9.
        host.Session.UserAccountType = 2;
        // The setting read gives setting 4 in collection 3, and the collection read gives a global
        // collection created by resource 9.
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("FROM \"ConversationCollectionSetting\"")
                ? RecordingConnection.Table(new[] { "Id", "ConversationCollectionId", "ReferenceType", "ReferenceId" }, new object[] { 4, 3, 1, 5 })
            : c.CommandText.Contains("FROM \"ConversationCollection\"")
                ? RecordingConnection.Table(new[] { "Id", "Name", "CreateResourceId", "Type" }, new object[] { 3, "Everyone", 9, (int)ConversationCollectionTypes.Global })
            : null;

        // The patch would move the setting to reference 6, and the refusal comes before any
        // UPDATE.
        var refused = await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<ConversationCollectionSetting>(new ConversationCollectionSettingPatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "4" }, { "ReferenceId", "6" } }
        }, "PATCH"));

        Assert.Contains("Only administrators", refused.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task Conversation_groups_that_the_system_variables_do_not_allow_are_left_out()
    {
        using var host = Host(new Channels());
        // Every CONVERSATION_GROUPS_ALLOW_* system variable reads "0".
        host.Connection.Answer = c =>
            c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("IsProductionDatabase") ? RecordingConnection.Table(new[] { "P" }, new object[] { false })
            : c.CommandText.Contains("Vaerdi") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "Variable", "0" })
            : null;

        await host.SendAsync<List<ConversationsGroupDTO>>(new ConversationGroupsRequest(), "GET");

        // The one query on GroupType carries 1000, 1010 and 1020 among its parameters, the groups
        // that the zero variables leave out.
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("GroupType"));
        Assert.Contains(1000, select.Values.Values);
        Assert.Contains(1010, select.Values.Values);
        Assert.Contains(1020, select.Values.Values);
    }

    [Fact]
    public async Task An_employee_gets_the_last_comment_of_a_private_conversation_only_when_on_that_conversation()
    {
        using var host = Host(new Channels());

        // No answers are set, because the test looks only at the SQL of the last comment read.
        await host.SendAsync<List<ConversationCommentItemDTO>>(new GetConversationCommentsRequest { ConversationIds = new[] { 42 } }, "GET");

        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("LastConvComId"));
        // The query joins the user's ConversationsResource row to each conversation, and that join
        // is what limits a private conversation's last comment to users on it.
        Assert.Contains("ConversationsResource.ConversationId = Conversations.ConversationId", select.CommandText);
    }

    [Fact]
    public async Task Leaving_a_private_conversation_that_no_one_else_is_on_is_refused()
    {
        using var host = Host(new Channels());
        // Private conversation 42 on job 7, written by resource 9; no other valid user is on it. No ResourceId: the
        // user leaves it themselves.
        host.Connection.Answer = c =>
            c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("Vaerdi") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "Variable", "0" })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Refused" })
            : c.CommandText.Contains("FROM \"Conversations\"")
                ? RecordingConnection.Table(ConversationColumns, new object[] { 42, (int)ConversationReferenceType.Job, 7, 1, true, 9 })
            : null;

        var refused = await Assert.ThrowsAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() => host.SendAsync<bool>(new UnsubscribeConversationRequest { ConversationId = 42 }));

        Assert.Equal(MessageEnum.ConversationUnsubscribeCannotUnsubscribeFromPrivteConversationIfNoOneToSubToIt, refused.MessageEnum);
        // The refusal comes before the unsubscribe call is issued.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("ConversationsResourceUnsubscribe"));
    }

    /// <summary>
    /// A sink factory that returns itself and keeps each channel together with a copy of its user
    /// ids, where null stays null.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<(string Channel, List<int> Users)> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add((channel, userIds?.ToList()));
    }
}
