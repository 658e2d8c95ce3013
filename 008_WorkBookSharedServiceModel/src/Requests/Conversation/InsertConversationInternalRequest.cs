/*
 * In-process-only request DTO for creating a conversation. Restrict keeps it off the metadata
 * pages and away from external callers, and the response is an int.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class InsertConversationInternalRequest : IReturn<int>
    {
        /// <summary>
        /// The only non-nullable field, so a missing value becomes 0.
        /// </summary>
        public int ReferenceType { get; set; }
        public int? ReferenceId { get; set; }
        public int? JobId { get; set; }
        public int? GroupId { get; set; }
        public bool? Private { get; set; }
        public int? CreateResourceId { get; set; }
        public string Title { get; set; }
    }
}
