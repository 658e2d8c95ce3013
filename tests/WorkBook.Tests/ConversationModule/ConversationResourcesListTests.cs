/*
 * Checks that the conversation resources list leaves out resources that have an unsubscribe date
 * unless IncludeUnsubscribed is set. It uses one conversation and two resources whose rows come
 * from the recorded connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ConversationModule;

/// <summary>A conversation's resources (ConversationResourcesListRequest) through ConversationModule's ConversationService.</summary>
[Collection(ModuleHostCollection.Name)]
public class ConversationResourcesListTests
{
    [Fact]
    public async Task Unsubscribed_resources_are_left_out_unless_asked_for()
    {
        using var host = new ModuleTestHost(new WorkBook.Conversation.Module.ConversationModule());
        // Conversation 42 on job 7; resource 5 follows it, resource 6 unsubscribed.
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("FROM \"Conversations\"") ? RecordingConnection.Table(new[] { "ConversationId", "RefType", "RefId", "GroupId", "IsPrivate", "CreateResourceId" },
                new object[] { 42, (int)ConversationReferenceType.Job, 7, 1, false, 1 })
            : c.CommandText.Contains("FROM \"ConversationsResource\"") ? RecordingConnection.Table(new[] { "ConvResId", "ConversationId", "ResourceId", "UnsubscribeDate", "ResourceName", "ResourceInitials", "Active" },
                new object[] { 1, 42, 5, DBNull.Value, "Ann", "AN", true }, new object[] { 2, 42, 6, new DateTime(2026, 3, 2), "Bo", "BO", true })
            : null;

        var followers = await host.SendAsync<List<ConversationsResourceWithNameAndActive>>(new ConversationResourcesListRequest { ConversationId = 42 }, "GET");
        // Both calls get the same rows, so their results differ only by the IncludeUnsubscribed
        // flag.
        var all = await host.SendAsync<List<ConversationsResourceWithNameAndActive>>(new ConversationResourcesListRequest { ConversationId = 42, IncludeUnsubscribed = true }, "GET");

        Assert.Equal(new[] { 5 }, followers.Select(x => x.ResourceId));
        Assert.Equal(new[] { 5, 6 }, all.Select(x => x.ResourceId));
    }
}
