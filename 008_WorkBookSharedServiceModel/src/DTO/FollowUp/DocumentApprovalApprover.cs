/*
 * Maps one approver assignment of a document approval to the DocumentApprovalApprovers table,
 * using OrmLite aliases to rename columns. Each row links an approval, a document with its
 * revision, and a resource. Status is kept as separate boolean flags: Deleted, Approved, Rejected,
 * Added, Revised and Notified. No member stops these flags from contradicting each other. Nullable
 * ids and dates record who approved or updated the row and when.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    ///<summary>
    ///Contains information about whom should approve certain documents.
    ///</summary>
    [Alias("DocumentApprovalApprovers")]
    public class DocumentApprovalApprover
    {
        /// <summary>
        /// The database generates this value on insert; the column is named RecordId.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        /// <summary>
        /// Marked as deleted by the system. Still exists in the database.
        /// </summary>
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        [Alias("DocumentApprovalID")]
        [ForeignKeyInformation(typeof(DocumentApproval), "Id")]
        public int DocumentApprovalId { get; set; }

        /// <summary>
        /// The property is DocumentId, but the column is DocumentApprovalDocumentId, and
        /// hand-written SQL must use the column name.
        /// </summary>
        [Alias("DocumentApprovalDocumentId")]
        [ForeignKeyInformation(typeof(Document), "Id")]
        public int DocumentId { get; set; }

        /// <summary>
        /// A plain int with no key attribute, kept beside DocumentId on the same row.
        /// </summary>
        public int DocumentRevision { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Nullable; null means no priority was stored for this approver.
        /// </summary>
        public int? Priority { get; set; }

        public int? AddedByResourceId { get; set; }

        [Alias("IsApproved")]
        public bool Approved { get; set; }

        [Alias("IsRejected")]
        public bool Rejected { get; set; }

        public bool Added { get; set; }

        public bool Revised { get; set; }

        [Alias("ApproveDate")]
        public DateTime? ApprovalDate { get; set; }

        /// <summary>
        /// Stored apart from ResourceId, so the resource recorded as having approved can differ
        /// from the assigned one.
        /// </summary>
        [Alias("ApproveResourceId")]
        public int? ApprovalResourceId { get; set; }

        [Alias("ConvComId")]
        public int? CommentId { get; set; }

        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// They have received mail about it.
        /// </summary>
        [Alias("IsNotified")]
        public bool Notified { get; set; }

        /// <summary>
        /// Both substitute fields are nullable and set independently of ResourceId.
        /// </summary>
        public int? SubstituteOriginalResourceId { get; set; }

        public int? SubstituteOriginalRoleId { get; set; }
    }
}
