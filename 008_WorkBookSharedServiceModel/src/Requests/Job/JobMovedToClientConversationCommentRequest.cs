/*
 * Request visible only to localhost callers, with no route, carrying a job id and comment text; it
 * replies with a bool.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using Attributes;
using ServiceStack;

[RetryOnDeadlock]
[Restrict(VisibleLocalhostOnly = true)]
public class JobMovedToClientConversationCommentRequest : IReturn<bool>
{
    public int JobId { get; set; }

    public string Comment { get; set; }
}
