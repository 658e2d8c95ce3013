using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval
{
    /// <summary>
    /// Maps to VendInvApprover with one row per approver of a voucher, found by CompanyId and
    /// VoucherNumber. Deleted marks a row as removed without erasing it, and RemovedBy and
    /// RemovedDate are kept beside it. RoleId and SubstituteOriginalRoleId both point to wbEnum
    /// values under header 651. The SubstituteOriginal and MoveOriginal columns keep the first role
    /// or resource when approval is handed to a substitute or moved, so the first assignee can
    /// still be traced. Approved, ApproveDate and ApproveResourceId are stored separately, so
    /// readers should not assume they always agree. Priority is nullable, so code that sorts by it
    /// has to handle rows with no value.
    /// </summary>
    [Alias("VendInvApprover")]
    public class CreditorInvoiceApprover
    {
        /// <summary>
        /// This ID uniquely identifies each row.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }

        /// <summary>
        /// Flag indicating whether is deleted or not
        /// </summary>
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        /// <summary>
        /// The company id
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The voucher number
        /// </summary>
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// The role id
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 651)]
        public int RoleId { get; set; }

        /// <summary>
        /// The resource Id who should approve this voucher
        /// </summary>
        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// The priority
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        ///  The job number involved in the voucher
        /// </summary>
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? JobId { get; set; }

        /// <summary>
        ///  The account number involved in the voucher
        /// </summary>
        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? AccountId { get; set; }

        /// <summary>
        ///  The Account receivable payable number involved in the voucher
        /// </summary>
        [Alias("ArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int? CreditorAccountId { get; set; }

        /// <summary>
        ///  Check Amount
        /// </summary>
        public decimal? CheckAmount { get; set; }

        /// <summary>
        ///  Trigger By Amount
        /// </summary>
        public decimal? TriggerByAmount { get; set; }

        /// <summary>
        ///  Resource Authority Amount
        /// </summary>
        public decimal? ResourceAuthorityAmount { get; set; }

        /// <summary>
        /// Flag indicating whether is Duplicate or not
        /// </summary>
        [Alias("IsDuplet")]
        public int? Duplicate { get; set; }

        /// <summary>
        /// The id of the Authority Profess
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? AuthorityForeResourceId { get; set; }

        /// <summary>
        /// Flag indicating whether is Approved or not
        /// </summary>
        [Alias("IsApproved")]
        public bool Approved { get; set; }

        /// <summary>
        ///  Approve Date
        /// </summary>
        public DateTime? ApproveDate { get; set; }

        /// <summary>
        /// The approved by resource Id 
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApproveResourceId { get; set; }

        /// <summary>
        /// The resource Id updated with this record
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// The date this row created
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Flag indicating whether is move allowed or not
        /// </summary>
        public bool AllowMove { get; set; }

        /// <summary>
        /// The temporary Id
        /// </summary>
        [Alias("TmpId")]
        public int? TemporaryId { get; set; }

        /// <summary>
        /// The Comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Flag indicating whether is Notified or not
        /// </summary>
        [Alias("IsNotified")]
        public bool Notified { get; set; }

        /// <summary>
        /// The original role id
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 651)]
        public int? SubstituteOriginalRoleId { get; set; }

        /// <summary>
        /// The original resource Id who should approve this voucher
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? SubstituteOriginalResourceId { get; set; }

        /// <summary>
        /// Flag indicating whether is allow creditor responsible single approval or not
        /// </summary>
        public bool AllowCreditorResponsibleSingleApproval { get; set; }

        /// <summary>
        /// The original move resource id
        /// </summary>
        public int? MoveOriginalResourceId { get; set; }

        /// <summary>
        /// The resource Id added with this record
        /// </summary>
        public int? AddedBy { get; set; }

        /// <summary>
        /// The date this row created
        /// </summary>
        public DateTime? AddedDate { get; set; }

        /// <summary>
        /// The resource Id removed with this record
        /// </summary>
        public int? RemovedBy { get; set; }

        /// <summary>
        /// The date this row removed
        /// </summary>
        public DateTime? RemovedDate { get; set; }

        /// <summary>
        /// Flag indicating whether is approval flow or not
        /// </summary>
        public bool? ModifiedByApprovalFlow { get; set; }
    }
}
