/*
 * Maps rich text storage and its approval rows. RichTextStorage holds one piece of text for a
 * record identified by ReferenceType and ReferenceId, with approval status fields, and each
 * RichTextApprovers row links a role and a resource to one RichTextStorage through
 * RichTextStorageId, recording approval, rejection, substitution and deletion.
 * RichTextStorageIdLookupDTO reads the same RichTextStorage table under its raw column names, and
 * RichTextStorageExistVisualization carries only the reference pair.
 */
namespace WorkBook.Shared.ServiceModel.DTO
{
    using System;
    using Attributes;
    using ShouldSerialize;
    using ServiceStack.DataAnnotations;

    [Alias("RichTextApprovers")]
    public class RichTextApprovers
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(RichTextStorage), nameof(RichTextStorage.Id))] 
        public int RichTextStorageId { get; set; }
        public int RoleId { get; set; }
        [ForeignKeyInformation(typeof(Resources.Resource), nameof(Resources.Resource.Id))]
        [Alias("ResourceID")]
        public int ResourceId { get; set; }

        public int? Priority { get; set; }
        public int? AddedByResourceId { get; set; }

        /// <summary>
        /// The bool columns IsApproved, IsNotified and IsDeleted are read through Alias into the
        /// shorter property names Approved, Notified and Deleted.
        /// </summary>
        [Alias("IsApproved")]
        public bool Approved { get; set; }

        public DateTime? ApproveDate { get; set; }
        public int? ApproveResourceId { get; set; }
        public int? RejectResourceId { get; set; }
        public string RejectComment { get; set; }
        public DateTime? RejectDate { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }

        [Alias("IsNotified")]
        public bool Notified { get; set; }
        public int? SubstituteOriginalResourceId { get; set; }
        public int? SubstituteOriginalRoleId { get; set; }
        public string Comment { get; set; }

        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        public bool AllowEditDocument { get; set; }
    }

    public class RichTextStorageExistVisualization
    { 
        public int ReferenceType {get; set; }

        public int ReferenceId { get; set; }
    }

    /// <summary>
    /// The table name comes from the class name RichTextStorage, while the key column is
    /// RichTextStorageId and the reference columns are RefType and RefId.
    /// </summary>
    public class RichTextStorage: ShouldSerializeFields
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RichTextStorageId")]
        public int Id { get; set; }

        public DateTime? Created { get; set; }
        public DateTime? LastModified { get; set; }

        [Alias("LastModifiedByRessId")]
        [ForeignKeyInformation(typeof(Resources.Resource), nameof(Resources.Resource.Id))] 
        public int? LastModifiedByResourceId { get; set; }

        public string PlainText { get; set; }

        /// <summary>
        /// This ForeignKeyInformation and the one on RefType below point at wbEnum.HeaderId with
        /// the same arguments, so a change to one should be matched in the other.
        /// </summary>
        [Alias("RefType")]
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), "HeaderId", "", 730)]
        public int ReferenceType { get; set; }
        
        [Alias("RefId")]
        public int ReferenceId { get; set; }
        public int? ImageFileId { get; set; }
        public int? IconFileId { get; set; }
        public int? AuthorResourceId { get; set; }
        public int? ApprovalStatus { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public DateTime? ApprovalDeadline { get; set; }
        public int? ApprovalRejectResourceId { get; set; }
        public string ApprovalRejectComment { get; set; }
        public DateTime? ApprovalRejectDate { get; set; }
        public bool Empty { get; set; }
        public string Format { get; set; }
    }

    /// <summary>
    /// Shares the RichTextStorage table with RichTextStorage through Alias, but names its
    /// properties after the columns (RichTextStorageId, RefType, RefId), so no column aliases are
    /// needed.
    /// </summary>
    [Alias("RichTextStorage")]
    public class RichTextStorageIdLookupDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        public int RichTextStorageId { get; set; }
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), "HeaderId", "", 730)]
        public int RefType { get; set; }
        public int RefId { get; set; }
    }
}
