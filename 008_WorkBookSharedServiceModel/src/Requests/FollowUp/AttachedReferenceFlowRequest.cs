/*
 * Declares the ServiceStack request DTOs for the document approval API, covering an approval's
 * lifecycle, its documents, approvers, attachments and revisions. Each class binds one route and
 * verb, and its IReturn type fixes the reply that typed clients deserialize. Placeholders such as
 * {Id}, {DocumentId} and {ResourceId} are filled from the matching properties, and the remaining
 * properties are read from the body. The ApiMember attributes only describe parameters in the
 * generated metadata. A non-nullable int that a client omits arrives as 0, not null, so the
 * nullable fields are the only ones that can tell "not sent" apart from a value.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    /// <summary>
    /// The reply is one DocumentApproval, selected by the Id taken from the URL path.
    /// </summary>
    [Api("Get a single Document Approval.")]
    [Route("/followup/documentapproval/{Id}", Verbs = "GET")]
    public class DocumentApprovalRequest : IReturn<DocumentApproval>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval to get.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route has no placeholder, so anything that identifies the approval can only travel
    /// inside the Patch dictionary. Keys and values are both strings, so the handler has to parse
    /// typed values such as ints, booleans or dates itself.
    /// </summary>
    [Api("Patch a Document Approval.")]
    [Route("/followup/documentapproval", Verbs = "PATCH")]
    public class DocumentApprovalPatchRequest : IReturn<DocumentApproval>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The request has no properties, so the client cannot filter the list; the handling service
    /// alone decides which approvals are returned.
    /// </summary>
    [Api("Get all Document Approvals.")]
    [Route("/followup/documentapprovals", Verbs = "GET")]
    public class DocumentApprovalsRequest : IReturn<List<DocumentApproval>>
    {
    }

    /// <summary>
    /// A PUT to the collection path without an Id creates a new approval. Non-nullable fields that
    /// the client leaves out fall back to C# defaults. For example, a body with only Title and
    /// PriorityModelId arrives with AttachedReferenceType = 0 and AttachedReferenceId = 0.
    /// </summary>
    [Api("Create a new Document Approval.")]
    [Route("/followup/documentapproval", Verbs = "PUT")]
    public class DocumentApprovalCreateRequest : IReturn<DocumentApproval>
    {
        [ApiMember(Name = "Title", DataType = "String", IsRequired = true, ParameterType = "body", Description = "Display name for the Document Approval.")]
        public string Title { get; set; }

        [ApiMember(Name = "AttachedReferenceType", DataType = "Integer", ParameterType = "body", IsRequired = false, Description = "ReferenceType to which the approval flow is attached (e.g. a task or job).")]
        public int AttachedReferenceType { get; set; }

        [ApiMember(Name = "AttachedReferenceId", DataType = "Integer", ParameterType = "body", IsRequired = false, Description = "ReferenceId to which the approval flow is attached (e.g. a task or job).")]
        public int AttachedReferenceId { get; set; }

        /// <summary>
        /// Because the field is nullable, an omitted deadline stays null and is not confused with
        /// DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "Deadline", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "body", Description = "The date at which the Document Approval is due.")]
        public DateTime? Deadline { get; set; }

        /// <summary>
        /// OriginReferenceType and OriginReferenceId are both nullable, so an approval can be
        /// created with no origin document. DocumentApprovalAddDocumentRequest.ReferenceId is
        /// described as being read against this type.
        /// </summary>
        [ApiMember(Name = "OriginReferenceType", DataType = "Integer", ParameterType = "body", IsRequired = false, Description = "ReferenceType for the starting document.")]
        public int? OriginReferenceType { get; set; }

        [ApiMember(Name = "OriginReferenceId", DataType = "Integer", ParameterType = "body", IsRequired = false, Description = "ReferenceId for the starting document.")]
        public int? OriginReferenceId { get; set; }

        /// <summary>
        /// Like Private and Started, this is a nullable bool, so an omitted flag arrives as null
        /// rather than false.
        /// </summary>
        [ApiMember(Name = "BlockedForAdditionalApprovers", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "Whether to prohibit adding any additional approvers.")]
        public bool? BlockedForAdditionalApprovers { get; set; }

        [ApiMember(Name = "Private", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "Whether to restrict access to participants only.")]
        public bool? Private { get; set; }

        /// <summary>
        /// The field is a plain int, so omitting it yields 0, even though the metadata marks it as
        /// required.
        /// </summary>
        [ApiMember(Name = "PriorityModelId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "What model of priority is used on this document approval, see enum 1012.")]
        public int PriorityModelId { get; set; }

        /// <summary>
        /// This flag lets a client create the flow without starting it, add approvers, and then
        /// start it with a POST to the /start route by Id.
        /// </summary>
        [ApiMember(Name = "Started", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "Whether the approval flow is started, useful when wanting to add more approvers before starting the approval flow.")]
        public bool? Started { get; set; }
    }

    /// <summary>
    /// Pause, resume and start share one shape: a POST to a sub-path ending in a verb, with the
    /// approval Id in the route, no body fields and a bool reply.
    /// </summary>
    [Api("Pause a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/pause", Verbs = "POST")]
    public class DocumentApprovalPauseRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval to pause.")]
        public int Id { get; set; }
    }

    [Api("Resume a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/resume", Verbs = "POST")]
    public class DocumentApprovalResumeRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval to resume.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// This action uses the same shape as pause and resume; only the trailing /start path segment
    /// selects it.
    /// </summary>
    [Api("Resume a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/start", Verbs = "POST")]
    public class DocumentApprovalStartRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval to resume.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// This request acts on the whole approval. The per-document variants are
    /// DocumentApprovalForceApproveDocumentRequest and the ForceApprove flag on
    /// DocumentApprovalApproveDocumentRequest.
    /// </summary>
    [Api("Force approve a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/approve", Verbs = "POST")]
    public class DocumentApprovalForceApproveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval to approve.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Both the approval and the new author come from path segments, so the POST needs no body.
    /// </summary>
    [Api("Change the author on a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/author/{ResourceId}", Verbs = "POST")]
	public class DocumentApprovalChangeAuthorRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval to change.")]
		public int Id { get; set; }

		[ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Resource Id of the new author.")]
		public int ResourceId { get; set; }
	}

    /// <summary>
    /// This is a read-only check under the /followup/visualization prefix. The ResourceId is taken
    /// from the path, so the caller names whose approvability to check instead of relying on the
    /// current user.
    /// </summary>
    [Api("Find out whether approval is possible")]
    [Route("/followup/visualization/documentapproval/{Id}/approvable/{ResourceId}", Verbs = "GET")]
    public class DocumentApprovalApprovableVisualizationRequest : IReturn<DTO.FollowUp.Visualization.DocumentApprovableVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval to check for approvability.")]
        public int Id { get; set; }

        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Resource Id of the approving resource.")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// This route template is the same as the one for DocumentApprovalRemoveDocumentRequest;
    /// ServiceStack picks between them only by the verb, GET here and DELETE there.
    /// </summary>
    [Api("Get a single document from a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/document/{DocumentId}", Verbs = "GET")]
    public class DocumentApprovalDocumentRequest : IReturn<DocumentApprovalDocument>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval from which to get the document.")]
        public int Id { get; set; }

        [ApiMember(Name = "DocumentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document to get.")]
        public int DocumentId { get; set; }
    }

    /// <summary>
    /// The reply lists the approval's documents as DocumentApprovalDocument entries. The
    /// conversation attachments are fetched separately through /attachments.
    /// </summary>
    [Api("Get all documents from a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/documents", Verbs = "GET")]
    public class DocumentApprovalDocumentsRequest : IReturn<List<DocumentApprovalDocument>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval from which to get documents.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The reply reuses the conversation comment attachment DTO, not an approval-specific type.
    /// </summary>
    [Api("Get all conversation attachment data from a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/attachments", Verbs = "GET")]
    public class DocumentApprovalConversationAttachmentsRequest : IReturn<List<ConversationsCommentsAttachmentDTO>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval from which to get conversation attachments.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Id comes from the path and everything else comes from the body. AttachmentId and CommentId
    /// are plain ints, so if they are omitted they arrive as 0, while ReferenceId stays null.
    /// </summary>
    [Api("Add a new document to a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/document", Verbs = "PUT")]
    public class DocumentApprovalAddDocumentRequest : IReturn<DocumentApprovalDocument>
    {
        [ApiMember(Name = "Id", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document Approval to which to add the document.")]
        public int Id { get; set; }

        [ApiMember(Name = "Name", DataType = "String", IsRequired = true, ParameterType = "body", Description = "Display name for the document in the Document Approval.")]
        public string Name { get; set; }

        /// <summary>
        /// The description says this id is read in terms of the parent approval's
        /// OriginReferenceType, not a type sent with this request.
        /// </summary>
        [ApiMember(Name = "ReferenceId", DataType = "Integer", ParameterType = "body", IsRequired = false, Description = "ReferenceId for the document, based on OriginReferenceType for the Document Approval.")]
        public int? ReferenceId { get; set; }

        [ApiMember(Name = "AttachmentId", DataType = "Integer", ParameterType = "body", IsRequired = true, Description = "AttachmentId for this document, if added from within the approval flow.")]
        public int AttachmentId { get; set; }

        [ApiMember(Name = "CommentId", DataType = "Integer", ParameterType = "body", IsRequired = true, Description = "Comment associated with the adding of this document.")]
        public int CommentId { get; set; }
    }

    /// <summary>
    /// CommentId is nullable here, so a removal can be sent without any associated comment.
    /// </summary>
    [Api("Remove a document from a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/document/{DocumentId}", Verbs = "DELETE")]
    public class DocumentApprovalRemoveDocumentRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document Approval from which to remove the document.")]
        public int Id { get; set; }

        [ApiMember(Name = "DocumentId", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document to remove.")]
        public int DocumentId { get; set; }

        [ApiMember(Name = "CommentId", DataType = "Integer", ParameterType = "body", IsRequired = false, Description = "Comment associated with the removal of this document.")]
        public int? CommentId { get; set; }
    }

    /// <summary>
    /// The request carries no ResourceId because it acts as the calling user. Setting ForceApprove
    /// selects forced approval on this route, and the reply type is the same as on the dedicated
    /// /forceapprove route.
    /// </summary>
    [Api("Approve a document in a Document Approval (current user).")]
    [Route("/followup/documentapproval/{Id}/document/{DocumentId}/approve", Verbs = "POST")]
    public class DocumentApprovalApproveDocumentRequest : IReturn<DTO.FollowUp.DocumentApprovalDocumentApproveResponseDataVisualization>
    {
        [ApiMember(Name = "Id", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document Approval in which to approve the document.")]
        public int Id { get; set; }

        [ApiMember(Name = "DocumentId", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document to approve.")]
        public int DocumentId { get; set; }

        /// <summary>
        /// This field is nullable, so an omitted comment arrives as null. In the sibling
        /// force-approve and reject requests it is a plain int, where an omitted value arrives as
        /// 0.
        /// </summary>
        [ApiMember(Name = "CommentId", DataType = "Integer", ParameterType = "body", IsRequired = true, Description = "Comment associated with the approval of this document.")]
        public int? CommentId { get; set; }

        [ApiMember(Name = "ForceApprove", DataType = "boolean", ParameterType = "body", IsRequired = false, Description = "Should the document get force approved?")]
        public bool? ForceApprove { get; set; }
    }

    /// <summary>
    /// This request has the same path parameters as the plain approve request but its own
    /// /forceapprove suffix. The comment is a plain int here.
    /// </summary>
    [Api("Approve a document for everyone on the approval flow.")]
    [Route("/followup/documentapproval/{Id}/document/{DocumentId}/forceapprove", Verbs = "POST")]
    public class DocumentApprovalForceApproveDocumentRequest : IReturn<DTO.FollowUp.DocumentApprovalDocumentApproveResponseDataVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval in which the document resides.")]
        public int Id { get; set; }

        [ApiMember(Name = "DocumentId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document to approve.")]
        public int DocumentId { get; set; }

        [ApiMember(Name = "CommentId", DataType = "Integer", ParameterType = "body", IsRequired = true, Description = "Comment associated with the approval of this document.")]
        public int CommentId { get; set; }
    }

    /// <summary>
    /// Unlike the approve routes, rejection replies with only a bool and no visualization data.
    /// </summary>
    [Api("Reject a document in a Document Approval (current user).")]
    [Route("/followup/documentapproval/{Id}/document/{DocumentId}/reject", Verbs = "POST")]
    public class DocumentApprovalRejectDocumentRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document Approval in which to reject the document.")]
        public int Id { get; set; }

        [ApiMember(Name = "DocumentId", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document to reject.")]
        public int DocumentId { get; set; }

        [ApiMember(Name = "CommentId", DataType = "Integer", ParameterType = "body", IsRequired = true, Description = "Comment associated with the rejection of this document.")]
        public int CommentId { get; set; }
    }

    /// <summary>
    /// Read routes for approvers sit under /document/approver(s), while add and remove use
    /// /approver(s) directly under the approval. Both the approval and the approver come from the
    /// path.
    /// </summary>
    [Api("Get an approver from a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/document/approver/{ResourceId}", Verbs = "GET")]
    public class DocumentApprovalApproverRequest : IReturn<List<DocumentApprovalApprover>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval from which to get the approver.")]
        public int Id { get; set; }

        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Approver to get.")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Deleted is nullable; its description states that leaving it out behaves as false.
    /// </summary>
    [Api("Get all approvers from a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/document/approvers", Verbs = "GET")]
    public class DocumentApprovalApproversRequest : IReturn<List<DocumentApprovalApprover>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval from which to get the approver.")]
        public int Id { get; set; }

        [ApiMember(Name = "Deleted", ParameterType = "Body", DataType = "boolean", IsRequired = false, Description = "Whether the entries returned may be deleted. defaults to false.")]
        public bool? Deleted { get; set; }
    }

    /// <summary>
    /// The approval Id comes from the path, and the resource, subscription flag and priority come
    /// from the body. The reply is the approver list. Priority is a plain int, so omitting it sends
    /// 0.
    /// </summary>
    [Api("Add a new approver to a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/approver", Verbs = "PUT")]
    public class DocumentApprovalAddApproverRequest : IReturn<List<DocumentApprovalApprover>>
    {
        [ApiMember(Name = "Id", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document Approval to which to add the approver.")]
        public int Id { get; set; }

        [ApiMember(Name = "ResourceId", DataType = "Integer", IsRequired = true, ParameterType = "body", Description = "Resource to add as an approver.")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "SubscribeResource", DataType = "boolean", IsRequired = true, ParameterType = "body", Description = "Whether to subscribe the resource to the conversation.")]
        public bool? SubscribeResource { get; set; }

        [ApiMember(Name = "Priority", DataType = "Integer", IsRequired = true, ParameterType = "body", Description = "Resource to add as an approver.")]
        public int Priority { get; set; }
    }

    /// <summary>
    /// This removes a single approver named in the path. DocumentApprovalRemoveApproversRequest
    /// does the same for many approvers, with the ids sent in the DELETE body.
    /// </summary>
    [Api("Remove an approver from a Document Approval. This doesn't unsubscribe them from the conversation.")]
    [Route("/followup/documentapproval/{Id}/approver/{ResourceId}", Verbs = "DELETE")]
    public class DocumentApprovalRemoveApproverRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document Approval from which to remove the approver.")]
        public int Id { get; set; }

        [ApiMember(Name = "ResourceId", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Resource to remove as an approver.")]
        public int ResourceId { get; set; }
    }

    [Api("Remove multiple approvers from a Document Approval. This doesn't unsubscribe them from the conversation.")]
    [Route("/followup/documentapproval/{Id}/approvers", Verbs = "DELETE")]
    public class DocumentApprovalRemoveApproversRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "Integer", IsRequired = true, ParameterType = "path", Description = "Document Approval from which to remove the approvers.")]
        public int Id { get; set; }

        /// <summary>
        /// The ids arrive in the request body, because a list cannot be carried in the path
        /// template.
        /// </summary>
        [ApiMember(Name = "ResourceIds", DataType = "array", IsRequired = true, ParameterType = "body", Description = "List of resources to remove as an approver.")]
        public List<int> ResourceIds { get; set; }
    }

    /// <summary>
    /// As with DocumentApprovalPatchRequest, there is no route placeholder, so the approver to
    /// change must be identified inside the string-to-string Patch dictionary.
    /// </summary>
    [Api("Patch a Document Approval Approver")]
    [Route("/followup/documentapproval/approver", Verbs = "PATCH")]
    public class DocumentApprovalPatchApproverRequest : IReturn<DocumentApprovalApprover>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The approval Id is the only input, and the reply is every document revision as a flat list.
    /// </summary>
    [Api("Get all revisions from a Document Approval.")]
    [Route("/followup/documentapproval/{Id}/revisions", Verbs = "GET")]
    public class DocumentApprovalRevisionsRequest : IReturn<List<DocumentApprovalDocumentRevision>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval from which to get revisions.")]
        public int Id { get; set; }
    }
}
