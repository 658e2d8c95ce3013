/*
 * Records one revision of a document in a document approval, with soft-delete fields. It links the
 * approval, the document and the conversation comment attachment of that revision. The class maps
 * to the DocumentApprovalDocumentsRevision table.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    [Alias("DocumentApprovalDocumentsRevision")]
    public class DocumentApprovalDocumentRevision
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("DocumentApprovalDocumentRevisionId")]
        public int Id { get; set; }
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }
        public DateTime? DeleteDate { get; set; }
        public int? DeletedByResourceId { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? AddedByResourceId { get; set; }
        [Alias("DocumentApprovalID")]
        [ForeignKeyInformation(typeof(DocumentApproval), "Id")]
        public int DocumentApprovalId { get; set; }
        /// <summary>
        /// The value is stored in the DocumentApprovalDocumentId column, while code reads it as
        /// DocumentId.
        /// </summary>
        [Alias("DocumentApprovalDocumentId")]
        [ForeignKeyInformation(typeof(Document), "Id")]
        public int DocumentId { get; set; }
        [Alias("ConversationCommentsAttatchmentId")]
        public int AttachmentId { get; set; }
        public int Revision { get; set; }
    }
}
