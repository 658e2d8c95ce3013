/*
 * Checks that a PUT of NotifyPostSpecificationNotChangedRequest writes its comment privately into
 * the job's conversation, or opens a conversation with it when the job has none, and then
 * subscribes the job's responsibles. ConversationAnswer takes the place of the conversation
 * service: each handler records its request in Sent and answers from static data. The other test
 * class in this collection reads the same statics through an alias. Host() clears Sent and feeds
 * the job read with four responsible ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 074's notice that a job's posting configuration was not changed (PUT of NotifyPostSpecificationNotChangedRequest), through
/// JobModule; the conversation requests it sends are answered by a recording service in place of 058's.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobServicePostSpecificationNoticeTests
{
    /// <summary>
    /// Public so JobServiceMovedToClientCommentTests can reach it through its Answer alias. Its
    /// statics persist between tests, so each test sets Existing and clears Sent.
    /// </summary>
    public class ConversationAnswer : Service
    {
        /// <summary>
        /// This is what the conversation lookup returns; null sends the service down the insert
        /// path.
        /// </summary>
        public static ConversationDTO Existing;
        public static readonly List<object> Sent = new();

        public ConversationDTO Get(ConversationRequest request) { Sent.Add(request); return Existing; }
        public ConversationsCommentsDTO Put(PutConversationCommentRequest request) { Sent.Add(request); return new ConversationsCommentsDTO(); }
        /// <summary>
        /// Id 50 lets the insert test check that subscribers go to the newly opened conversation.
        /// </summary>
        public FullConversationDTOVisualization Put(InsertConversationRequest request) { Sent.Add(request); return new FullConversationDTOVisualization { Conversation = new ConversationDTO { Id = 50 } }; }
        /// <summary>
        /// The subscription arrives as one array and is recorded whole, so tests find it with
        /// OfType&lt;ConversationAddResourceRequest[]&gt;.
        /// </summary>
        public Dictionary<int, bool> Put(ConversationAddResourceRequest[] requests) { Sent.Add(requests); return new Dictionary<int, bool>(); }
    }

    private sealed class ConversationPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(ConversationAnswer));
    }

    private static ModuleTestHost Host()
    {
        ConversationAnswer.Sent.Clear();
        var host = new ModuleTestHost(new ConversationPlugin(), new JobModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Job\"")
            ? RecordingConnection.Table(new[] { "ResponsibleId", "JobResponsibleId", "ResponsibleEmployeeID", "AccountingOperationsResponsibleId" }, new object[] { 5, 6, 7, 8 })
            : null;
        return host;
    }

    [Fact]
    public async Task The_notice_is_a_private_comment_in_the_jobs_conversation_whose_responsibles_are_subscribed()
    {
        ConversationAnswer.Existing = new ConversationDTO { Id = 42 };
        using var host = Host();

        var answer = await host.SendAsync<GenericBoolResponse>(new NotifyPostSpecificationNotChangedRequest { JobId = 12, Comment = "Not changed" }, "PUT");

        Assert.True(answer.Success);
        var comment = ConversationAnswer.Sent.OfType<PutConversationCommentRequest>().Single();
        Assert.Equal((42, "Not changed", true, true), (comment.ConversationId, comment.Text, comment.IsPrivate, comment.AutoInserted));
        var subscribers = ConversationAnswer.Sent.OfType<ConversationAddResourceRequest[]>().Single();
        // Resource 1 is expected ahead of 5, 6, 7 and 8 from the job row, and the sequence
        // comparison also checks that order.
        Assert.Equal(new int?[] { 1, 5, 6, 7, 8 }, subscribers.Select(x => x.ResourceId));
        Assert.All(subscribers, x => Assert.Equal(42, x.ConversationId));
    }

    [Fact]
    public async Task A_job_without_a_conversation_gets_one_opened_with_the_notice()
    {
        ConversationAnswer.Existing = null;
        using var host = Host();

        await host.SendAsync<GenericBoolResponse>(new NotifyPostSpecificationNotChangedRequest { JobId = 12, Comment = "Not changed" }, "PUT");

        var opened = ConversationAnswer.Sent.OfType<InsertConversationRequest>().Single();
        Assert.Equal((12, 12, "Not changed", true), (opened.JobId, opened.ReferenceId, opened.Comment, opened.PrivateComment));
        // When the insert carries the comment, no separate comment put follows.
        Assert.Empty(ConversationAnswer.Sent.OfType<PutConversationCommentRequest>());
        Assert.All(ConversationAnswer.Sent.OfType<ConversationAddResourceRequest[]>().Single(), x => Assert.Equal(50, x.ConversationId));
    }
}
