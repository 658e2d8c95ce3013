/*
 * Request DTOs for the revisions of one document inside a document approval: fetch one revision,
 * list all of them, or post a new one. All three share a route prefix built from the approval Id
 * and the DocumentId path segments, so each handler receives both keys. The GET routes end in
 * revision/{RevisionId} or revisions. The POST goes to revision with no id segment and is answered
 * with a DocumentApprovalDocumentRevision.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	/// <summary>
	/// ServiceStack fills the {Id}, {DocumentId} and {RevisionId} placeholders by matching them to
	/// property names, so renaming a property without renaming its placeholder breaks the route.
	/// </summary>
	[Api("Get a revision from a Document Approval.")]
	[Route("/followup/documentapproval/{Id}/document/{DocumentId}/revision/{RevisionId}", "GET")]
	public class DocumentApprovalDocumentRevisionRequest : IReturn<DocumentApprovalDocumentRevision>
    {
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval from which to get revisions.")]
		public int Id { get; set; }

		[ApiMember(Name = "DocumentId", ParameterType ="path", DataType = "Integer", IsRequired = true, Description = "Document from which to get revisions.")]
		public int DocumentId { get; set; }

		[ApiMember(Name = "RevisionId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Revision to get.")]
		public int RevisionId { get; set; }
	}

	[Api("Get all revisions from a document in a Document Approval.")]
	[Route("/followup/documentapproval/{Id}/document/{DocumentId}/revisions", "GET")]
	public class DocumentApprovalDocumentRevisionsRequest : IReturn<List<DocumentApprovalDocumentRevision>>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval from which to get revisions.")]
		public int Id { get; set; }

		[ApiMember(Name = "DocumentId", ParameterType ="path", DataType = "Integer", IsRequired = true, Description = "Document from which to get revisions.")]
		public int DocumentId { get; set; }
	}

	/// <summary>
	/// The route has no revision segment, so CommentId and AttachmentId are read from the request
	/// body; as non-nullable ints they stay 0 when the client omits them.
	/// </summary>
	[Api("Update a document in a Document Approval.")]
	[Route("/followup/documentapproval/{Id}/document/{DocumentId}/revision", "POST")]
	public class DocumentApprovalAddDocumentRevisionRequest : IReturn<DocumentApprovalDocumentRevision>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Document Approval in which to update the document.")]
		public int Id { get; set; }

		[ApiMember(Name = "DocumentId", ParameterType ="path", DataType = "Integer", IsRequired = true, Description = "Document to update.")]
		public int DocumentId { get; set; }

		[ApiMember(Name = "CommentId", ParameterType = "body", DataType = "String", IsRequired = true, Description = "Comment associated with the update of this document.")]
		public int CommentId { get; set; }

		[ApiMember(Name = "AttachmentId", ParameterType = "body", DataType = "Integer", IsRequired = true, Description = "Attachment to become the new revision of the document.")]
		public int AttachmentId { get; set; }
	}
}
