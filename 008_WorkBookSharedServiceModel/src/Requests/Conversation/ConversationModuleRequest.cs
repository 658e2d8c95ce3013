/*
 * Declares the REST contracts for working with conversations. They cover finding resources that
 * may be added, handling files attached to comments, cleaning up stale resources and the caller's
 * conversation list, and turning a conversation or a single comment into a task. Each class binds
 * to one route and verb; placeholders in the path fill the matching properties, and the IReturn
 * type fixes what a typed client gets back. The resource cleanup pair shares a path, so a GET
 * previews what a DELETE on the same path removes.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    /// <summary>
    /// There are no properties, so the list it yields can depend only on the caller and server
    /// state, not on request input.
    /// </summary>
    [Api("Get the resources that can be added to a conversation")]
    [Route("/conversation/availableresources", "GET")]
    public class AllowedResourcesRequest : IReturn<List<ConversationAddUserListDTO>>
    {
        
    }
    /// <summary>
    /// Unlike AllowedResourcesRequest, this variant takes two optional filters and returns
    /// visualization records instead of add-user list entries; either filter may be left null.
    /// </summary>
    [Api("Get the resources that can be added to a conversation")]
    [Route("/conversation/visualization/resources/available", "GET")]
    public class AvailableConversationResourcesVisualizationRequest : IReturn<List<AvailableConversationResourceVisualization>>
    {
        [ApiMember(Name = "ResourceTypeIds", Description = "Resource type ids to filter by. Defaults to all resource types.", ParameterType = "Body", DataType = "Int[]", IsRequired = false)]
        public int[] ResourceTypeIds { get; set; }

        /// <summary>
        /// An IEnumerable rather than an array like ResourceTypeIds; e.g. asking for ids 4 and 9
        /// when only 4 applies yields one item.
        /// </summary>
        [ApiMember(Name = "ResourceIds", Description = "Filter by resource ids, resources that are not returned aren't applicable.", ParameterType = "Body", DataType = "IEnumerable<Int>[]", IsRequired = false)]
        public IEnumerable<int> ResourceIds { get; set; }

    }

    /// <summary>
    /// Single-resource counterpart of the visualization list, with the id taken from the path, e.g.
    /// /conversation/visualization/resources/available/12.
    /// </summary>
    [Api("Get a resource that can be added to a conversation")]
    [Route("/conversation/visualization/resources/available/{ResourceId}", "GET")]
    public class AvailableConversationResourceVisualizationRequest : IReturn<AvailableConversationResourceVisualization>
    {
        [ApiMember(Name = "ResourceId", Description = "Id of the resource that is looked for", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Single-resource counterpart of AllowedResourcesRequest, returning the same add-user list
    /// entry type.
    /// </summary>
    [Api("Get a resource that can be added to a conversation")]
    [Route("/conversation/availableresource/{ResourceId}", "GET")]
    public class AllowedResourceRequest : IReturn<ConversationAddUserListDTO>
    {
        [ApiMember(Name = "ResourceId", Description = "Id of the resource that are looked for", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Looks up a comment from the attachment side: Id here is the attachment, and ConversationId
    /// limits the lookup to one conversation.
    /// </summary>
    [Api("Get the comment associated with a given attachment.")]
    [Route("/conversation/{ConversationId}/comment/file/{Id}", "GET")]
    public class GetConversationCommentFromAttachmentRequest : IReturn<ConversationsCommentsDTO>
    {
        [ApiMember(Name = "ConversationId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation from which to get the comment.")]
        public int ConversationId { get; set; }

        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the attachment in which the comment is found.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Both ids come from the path, so FileName is the only other value sent; the response is the
    /// attachment record rather than the comment.
    /// </summary>
    [Route("/conversation/{ConversationId}/comment/{CommentId}/file", "PUT")]
    public class ConversationCommentFileRequest : IReturn<ConversationsCommentsAttachmentDTO>
    {
        public int ConversationId { get; set; }

        public int CommentId { get; set; }

        public string FileName { get; set; }

    }

    /// <summary>
    /// Neither id is in the path, so both travel in the PUT body; the target is named by a comment
    /// id, not a conversation id.
    /// </summary>
    [Route("/conversation/comment/attachment/copy", "PUT")]
    public class ConversationCommentCopyAttachmentRequest : IReturn<ConversationsCommentsAttachmentDTO>
    {
        [ApiMember(Name = nameof(AttachmentId), Description = "The attachment ID of the attachment to copy to the comment with the given conversation comment ID.", ParameterType = "body", DataType = "Integer", IsRequired = true)]
        public int AttachmentId { get; set; }
        [ApiMember(Name = nameof(ConversationCommentId), Description = "The comment to copy the attachment to.", ParameterType = "body", DataType = "Integer", IsRequired = true)]
        public int ConversationCommentId { get; set; }
    }

    /// <summary>
    /// Id is the conversation, not a comment, and the conversation's attachments come back as one
    /// list.
    /// </summary>
    [Route("/conversation/{Id}/attachments", "GET")]
    public class ConversationCommentsAttachmentsRequest : IReturn<List<ConversationsCommentsAttachmentDTO>>
    {
        [ApiMember(Name = "Id", Description = "Id of the conversation to get conversation attachments from.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// This path starts with the plural /conversations prefix, unlike the other routes here, so
    /// clients must call it exactly as written.
    /// </summary>
    [Route("/conversations/comments/attachment/{Id}", "GET")]
    public class ConversationCommentAttachmentRequest : IReturn<ConversationsCommentsAttachmentDTO>
    {
        [ApiMember(Name = "Id", Description = "Attachment ID to get.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Id is a comment id and the only property, so the POST sends no other fields and reports its
    /// outcome as a bool.
    /// </summary>
    [Route("/conversation/comment/{Id}/displayattachment", "POST")]
    public class ConversationCommentDisplayAttachmentRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Comment Id where to set the attachments to be displayed.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// All three ids come from the path; Id is the file being deleted, and the conversation and
    /// comment ids locate it.
    /// </summary>
    [Route("/conversation/{ConversationId}/comment/{CommentId}/file/{Id}", "DELETE")]
    public class DeleteConversationCommentFileRequest : IReturn<bool>
    {
        public int ConversationId { get; set; }
        public int CommentId { get; set; }
        public int Id { get; set; }
    }

    /// <summary>
    /// Read-only preview for the cleanup below: both use the same path, so calling this GET first
    /// shows which resources the DELETE would drop.
    /// </summary>
    [Api("Get list of resources that would be removed with the ConversationCleanResourcesRequest call.")]
    [Route("/conversation/{ConversationId}/cleanup/resources", "GET")]
    public class ConversationCleanResourcesGetCleanedRequest : IReturn<List<ConversationsResource>>
    {
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation from which to get the resources.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int ConversationId { get; set; }
    }

    /// <summary>
    /// Performs the removal on the same path as the preview and answers only with a bool, not with
    /// the removed resources.
    /// </summary>
    [Api("Remove conversation resources with no relation to the conversation. Uses ConversationCleanResourcesGetCleanedRequest to find out which to remove.")]
    [Route("/conversation/{ConversationId}/cleanup/resources", "DELETE")]
    public class ConversationCleanResourcesRequest : IReturn<bool>
    {
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation in which to clean up the resources.", ParameterType = "path", DataType = "Integer", IsRequired = true)]
        public int ConversationId { get; set; }
    }

    [OpenApiExport()]
    [Api("Clean up the conversation list for the current user.")]
    [Route("/conversation/cleanup", "POST")]
    public class CleanConversationsRequest : IReturn<bool>
    {
        /// <summary>
        /// The four flags are non-nullable, so any flag a client leaves out binds as false; sending
        /// only MyTickets=true leaves the other three false.
        /// </summary>
        [ApiMember(Name = nameof(Tasks), Description = "Clear all Done tasks", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool Tasks { get; set; }

        [ApiMember(Name = nameof(MyTasks), Description = "Clear the current users done tasks", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool MyTasks { get; set; }

        [ApiMember(Name = nameof(Tickets), Description = "Clear all done tickets", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool Tickets { get; set; }

        [ApiMember(Name = nameof(MyTickets), Description = "Clear the users done tickets", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool MyTickets { get; set; }

        /// <summary>
        /// Nullable, so the date filter stays null when not sent, unlike the boolean flags around
        /// it, which fall back to false.
        /// </summary>
        [ApiMember(Name = nameof(LastComment), Description = "Clear conversations where the last comment is from this date", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? LastComment { get; set; }

        [ApiMember(Name = "LastCommentByMe", Description = "Clear conversations where the latest comment is made by you.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public bool LatestCommentByMe { get; set; }
    }


    [Api("Convert a conversation or warning (reference type 3 or 7) to a task.")]
    [Route("/conversation/{Id}/convert/task", Verbs = "PUT")]
    public class ConvertConversationToTaskRequest : IReturn<DTO.Task.Task>
    {
        /// <summary>
        /// Id comes from the path; the remaining fields are all documented as required query
        /// values.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of the conversation to convert.")]
        public int Id { get; set; }

        [ApiMember(Name = nameof(Name), ParameterType = "query", DataType = "String", IsRequired = true, Description = "Name for the newly created task.")]
        public string Name { get; set; }

        [ApiMember(Name = nameof(JobId), ParameterType = "query", DataType = "Integer", IsRequired = true, Description = "Id of the job in which the newly created task is to belong.")]
        public int JobId { get; set; }

        /// <summary>
        /// A non-nullable DateTime: if it is not sent it stays at DateTime.MinValue rather than
        /// null, just as the integer ids stay 0.
        /// </summary>
        [ApiMember(Name = nameof(Deadline), ParameterType = "query", DataType = "string", Format = "date", IsRequired = true, Description = "Deadline for the newly created task.")]
        public DateTime Deadline { get; set; }

        [ApiMember(Name = nameof(PriorityId), ParameterType = "query", DataType = "Integer", IsRequired = true, Description = "Priority Id for the newly created task.")]
        public int PriorityId { get; set; }

        [ApiMember(Name = nameof(AddEmployeesToTask), ParameterType = "query", DataType = "boolean", IsRequired = true, Description = "Whether to add the employees from the conversation to the newly created task.")]
        public bool AddEmployeesToTask { get; set; }

        [ApiMember(Name = nameof(ActivityId), ParameterType = "query", DataType = "Integer", IsRequired = true, Description = "Activity Id for the newly created task.")]
        public int ActivityId { get; set; }
    }

    /// <summary>
    /// Turns one comment into a task or, when CreateAsTicket is true, a ticket; the comment id is
    /// the only path value, and everything else travels in the body.
    /// </summary>
    [Api("Convert a comment to a task")]
    [Route("/conversation/comment/{id}/convert/task", Verbs = "PUT", Summary = "Convert a comment into a task.")]
    public class ConvertConversationCommentToTaskRequest : IReturn<DTO.Task.Task>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Conversation comment id.")]
        public int Id { get; set; }

        [ApiMember(Name = nameof(Name), ParameterType = "body", DataType = "String", IsRequired = true, Description = "Task name for the new task")]
        public string Name { get; set; }

        [ApiMember(Name = nameof(FirstComment), ParameterType = "body", DataType = "String", IsRequired = true, Description = "First comment for the new task")]
        public string FirstComment { get; set; }

        /// <summary>
        /// An integer level rather than a flag, choosing how much task resource detail is copied
        /// from the comment.
        /// </summary>
        [ApiMember(Name = nameof(IncludeResources), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "The level of detail of task resources to copy from the task comment.")]
        public int IncludeResources { get; set; }

        /// <summary>
        /// Nullable, so a task can be created with no end date; when set, the value is read as UTC.
        /// </summary>
        [ApiMember(Name = nameof(EndDate), ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false, Description = "When should the task end in UTC time?")]
        public DateTime? EndDate { get; set; }

        [ApiMember(Name = nameof(CreateAsTicket), ParameterType = "body", DataType = "boolean", IsRequired = true, Description = "First comment for the new task")]
        public bool CreateAsTicket { get; set; }

        /// <summary>
        /// The ticket-related ids here and below are nullable, so a plain task request can leave
        /// them all unset.
        /// </summary>
        [ApiMember(Name = nameof(TicketTypeId), ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "The type of ticket to be created if CreateAsTicket is true")]
        public int? TicketTypeId { get; set; }

        [ApiMember(Name = nameof(TicketCategoryId), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "The category type to use if the CreateAsTicket")]
        public int? TicketCategoryId { get; set; }

        /// <summary>
        /// Nullable, so an unassigned task is expressed by leaving this out.
        /// </summary>
        [ApiMember(Name = nameof(AssignedResourceId), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "The assigned ressource id of this task if any.")]
        public int? AssignedResourceId { get; set; }

        [ApiMember(Name = nameof(ServicelineId), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "The service line is only used with tickets.")]
        public int? ServicelineId { get; set; }

        [ApiMember(Name = nameof(TicketStatusId), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "The status id of the ticket, if it even is a ticket.")]
        public int? TicketStatusId { get; set; }

        /// <summary>
        /// A nullable bool, so a request can leave the choice to the service instead of sending an
        /// explicit false.
        /// </summary>
        [ApiMember(Name = nameof(CopySubscribers), ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "Whether or not to copy conversation subscribers.")]
        public bool? CopySubscribers { get; set; }
    }
}
