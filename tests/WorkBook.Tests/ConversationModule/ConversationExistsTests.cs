/*
 * Checks the conversation exists request through the conversation module. A reference type and id
 * find a conversation when the Conversations read returns a row, and a conversation id with no row
 * yields false. Each case issues exactly one query that carries the ids given.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ConversationModule;

/// <summary>Whether a conversation exists (ConversationExistsRequest) through ConversationModule's ConversationService.</summary>
[Collection(ModuleHostCollection.Name)]
public class ConversationExistsTests
{
    [Fact]
    public async Task A_conversation_on_the_reference_is_found_by_its_type_and_id()
    {
        using var host = new ModuleTestHost(new WorkBook.Conversation.Module.ConversationModule());
        host.Connection.Answer = c => c.CommandText.Contains("\"Conversations\"")
            ? RecordingConnection.Table(new[] { "ConversationId" }, new object[] { 9 }) : null;

        // Any row from the Conversations read makes the answer true.
        Assert.True(await host.SendAsync<bool>(new ConversationExistsRequest { ReferenceType = 1, ReferenceId = 40 }, "GET"));

        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains(40, read.Values.Values);
        Assert.Contains(1, read.Values.Values);
    }

    [Fact]
    public async Task An_unknown_conversation_id_does_not_exist()
    {
        using var host = new ModuleTestHost(new WorkBook.Conversation.Module.ConversationModule());

        // No answer is set, so the read returns no row and the result is false.
        Assert.False(await host.SendAsync<bool>(new ConversationExistsRequest { ConversationId = 9 }, "GET"));
        Assert.Contains(9, Assert.Single(host.Connection.Commands).Values.Values);
    }
}
