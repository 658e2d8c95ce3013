/*
 * Checks that JobMovedToClientConversationCommentRequest through JobModule looks up the job's
 * conversation and adds the comment to it as a private, auto-inserted comment, without opening a
 * new conversation. Answer is ConversationAnswer from JobServicePostSpecificationNoticeTests, so
 * its static Existing and Sent are shared with that class. Both classes sit in the same xUnit
 * collection, so their tests do not run in parallel.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;
using Answer = WorkBook.Tests.JobsModule.JobServicePostSpecificationNoticeTests.ConversationAnswer;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 074's comment on a job moved to another client (POST of JobMovedToClientConversationCommentRequest), through JobModule; the
/// conversation requests go to a recording service in place of 058's.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceMovedToClientCommentTests
{
    private sealed class ConversationPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(Answer));
    }

    [Fact]
    public async Task The_comment_goes_privately_into_the_jobs_own_conversation()
    {
        // Sent is static and may still hold requests from another test.
        Answer.Sent.Clear();
        // A non-null Existing means the lookup finds a conversation, so the comment should go into
        // it, carrying its Id 42.
        Answer.Existing = new ConversationDTO { Id = 42 };
        using var host = new ModuleTestHost(new ConversationPlugin(), new JobModule());

        Assert.True(await host.SendAsync<bool>(new JobMovedToClientConversationCommentRequest { JobId = 12, Comment = "Moved" }));

        var asked = Answer.Sent.OfType<ConversationRequest>().Single();
        Assert.Equal((2, 12), (asked.ReferenceType, asked.ReferenceId));   // the job's own conversation
        var comment = Answer.Sent.OfType<PutConversationCommentRequest>().Single();
        Assert.Equal((42, "Moved", true, true), (comment.ConversationId, comment.Text, comment.IsPrivate, comment.AutoInserted));
        // No conversation is opened, because the lookup already returned one.
        Assert.Empty(Answer.Sent.OfType<InsertConversationRequest>());
    }
}
