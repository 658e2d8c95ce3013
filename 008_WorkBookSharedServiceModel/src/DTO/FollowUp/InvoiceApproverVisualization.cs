/*
 * Describes one approver entry of a job invoice, aliased GetJobInvoiceApproverList. Each entry
 * combines role, requirement, approval and rejection details, comments, priority and remaining
 * billing amount. A generated RowId is the key; RecordId is a separate plain column.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    [Alias("GetJobInvoiceApproverList")]
    public class InvoiceApproverVisualization
    {
        /// <summary>
        /// This is the only key; RecordId below carries no key attribute, so rows are told apart by
        /// RowId.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int RowId { get; set; }

        [Alias("RecordID")]
        public int RecordId { get; set; }

        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public string ResourceId { get; set; }

        public string ResourceName { get; set; }

        [Alias("RoleID")]
        public int RoleId { get; set; }

        /// <summary>
        /// Held på engelsk
        /// </summary>
        [Alias("RoleDescr")]
        public string RoleDescription { get; set; }

        [Alias("IsRequired")]
        public bool Required { get; set; }

        /// <summary>
        /// Approval and rejection dates are independent nullable values; a row may hold either,
        /// both or neither.
        /// </summary>
        public DateTime? ApproveDate { get; set; }

        public string Icon { get; set; }

        public DateTime? RejectDate { get; set; }

        public string RejectResourceName { get; set; }

        public string RejectComment { get; set; }

        /// <summary>
        /// Marked as deleted by the system. Still exists in the database.
        /// </summary>
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        public string Comment { get; set; }

        public int? Priority { get; set; }

        public int? FinalInvoiceMethod { get; set; }

        public string FinalInvoiceMethodComment { get; set; }

        /// <summary>
        /// Read from column Remaining and nullable.
        /// </summary>
        [Alias("Remaining")]
        public decimal? RemainingBillingAmount { get; set; }

        /// <summary>
        /// Has no alias here, unlike JobInvoiceApprover, where Approved maps to IsApproved.
        /// </summary>
        public bool Approved { get; set; }

        public int? ApprovedResourceId { get; set; }
    }
}
