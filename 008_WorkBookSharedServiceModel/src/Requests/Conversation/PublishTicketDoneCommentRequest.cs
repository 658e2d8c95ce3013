using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    /// <summary>
    /// Creates a new system done conversation comment.
    /// </summary>
    [Api("Create a new AutoInserted conversation comment for done ticket")]
    [Route("/conversation/{Id}/ticketdonecomment", "PUT")]
    public class PublishTicketDoneCommentRequest : IReturnVoid
    {
        /// <summary>
        /// This is bound from {Id} in the route; the route puts it in the conversation position.
        /// </summary>
        public int Id { get; set; }
    }
}
