/*
 * Maps one approver assignment of a job invoice to the JobInvoiceApprover table. Each row links an
 * invoice, a role and a resource, with priority, authority amount, and approval, rejection, update
 * and substitution details. Status is spread over the Deleted, Approved and Notified flags and
 * over nullable approve and reject dates and resources. No member ties these together.
 * ForeignKeyInformation records which Resource, Invoice or wbEnum id each column refers to.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    ///<summary>
    ///Approvers for job invoices.
    ///</summary>
    [Alias("JobInvoiceApprover")]
    public class JobInvoiceApprover
    {
        /// <summary>
        /// Generated key read from column RecordID.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }

        /// <summary>
        /// Marked as deleted by the system. Still exists in the database.
        /// </summary>
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        [ForeignKeyInformation(typeof(Invoice), "Id")]
        public int InvoiceId { get; set; }

        /// <summary>
        /// RoleId and SubstituteOriginalRoleId carry identical ForeignKeyInformation arguments.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
        public int RoleId { get; set; }

        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        public int? Priority { get; set; }

        /// <summary>
        /// Nullable; null means no authority amount was stored.
        /// </summary>
        public decimal? AuthorityAmount { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? AddedByResourceId { get; set; }

        [Alias("IsApproved")]
        public bool Approved { get; set; }

        public DateTime? ApproveDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApproveResourceId { get; set; }

        /// <summary>
        /// Rejection has no boolean flag here, unlike Approved; RejectResourceId, RejectComment and
        /// RejectDate are its only fields.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? RejectResourceId { get; set; }

        public string RejectComment { get; set; }

        public DateTime? RejectDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
        public int? SubstituteOriginalRoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? SubstituteOriginalResourceId { get; set; }

        /// <summary>
        /// They have received mail about it.
        /// </summary>
        [Alias("IsNotified")]
        public bool Notified { get; set; }

        public string Comment { get; set; }

        public int? FinalInvoiceMethod { get; set; }

        public string FinalInvoiceMethodComment { get; set; }

        /// <summary>
        /// Nullable, with no alias, so the column keeps the name Remaining.
        /// </summary>
        public decimal? Remaining { get; set; }
    }
}
