/*
 * Records one document inside a document approval. It has its own approval status, soft-delete
 * fields, the comment behind a rejection, and the current revision and attachment. The class maps
 * to the DocumentApprovalDocuments table, and several properties are aliased to columns with other
 * names.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    [Alias("DocumentApprovalDocuments")]
    public class DocumentApprovalDocument
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("DocumentApprovalDocumentId")]
        public int Id { get; set; }
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }
        public DateTime? DeleteDate { get; set; }
        public int? DeletedByResourceId { get; set; }
        public DateTime? AddedDate { get; set; }
        [Alias("DocumentApprovalID")]
        [ForeignKeyInformation(typeof(DocumentApproval), "Id")]
        public int DocumentApprovalId { get; set; }
        [Alias("DocumentName")]
        public string Name { get; set; }
        public int AddedByResourceId { get; set; }
        public int ApprovalStatus { get; set; }
        public DateTime? ApprovedDate { get; set; }
        [Alias("RejectedConversationCommentId")]
        public int? RejectedCommentId { get; set; }
        /// <summary>
        /// The Alias binds this property to the LatestAttatchmentId column, so the column name and
        /// the property name differ in spelling.
        /// </summary>
        [Alias("LatestAttatchmentId")]
        public int LatestAttachmentId { get; set; }
        public int? OriginDocumentId { get; set; }
        public int Revision { get; set; }
    }
}
