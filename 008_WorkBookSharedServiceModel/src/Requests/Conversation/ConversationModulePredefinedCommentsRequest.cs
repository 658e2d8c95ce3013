/*
 * Declares the contracts for predefined conversation comments: a GET of one comment by the Id in
 * its path, a GET of the list visible to the caller, and a PATCH that sends a string dictionary.
 * The list GET and the PATCH share one path and differ only by verb.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Route("/conversation/comment/predefined/{Id}", Verbs = "GET", Summary = "Get a predefined conversation comment by id.")]
    public class PredefinedConversationCommentRequest : IReturn<PredefinedConversationComment>
    {
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the predefined comment.")]
        public int Id { get; set; }
    }

    [Route("/conversation/comment/predefined", Verbs = "GET", Summary = "Get all predefined conversation comments that the current user has access to.")]
    public class PredefinedConversationCommentsRequest : IReturn<List<PredefinedConversationComment>>
    {
        /// <summary>
        /// Nullable, so leaving it out can be told apart from sending false, and the service can
        /// apply its own default.
        /// </summary>
        [ApiMember(Name = nameof(IncludeGlobal), ParameterType = "path", DataType = "boolean", IsRequired = true, Description = "Include global predefined comments or not. Defaults to true for employees. Contact users cannot call this with true.")]
        public bool? IncludeGlobal { get; set; }
    }

    [Route("/conversation/comment/predefined", Verbs = "PATCH", Summary = "Updates a predefined conversation comment. Only the creator, or admins, can update global comments and comments by other users.")]
    public class PredefinedConversationCommentPatchRequest : IReturn<PredefinedConversationComment>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
