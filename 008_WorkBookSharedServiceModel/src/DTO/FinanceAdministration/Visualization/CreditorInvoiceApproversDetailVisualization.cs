/*
 * Maps one row of the VendInvApproverAllDetailsList source, which is one approver line of a
 * creditor invoice with its role, job, finance account, amounts, approval state and substitute
 * details. Rows tie to the invoice in two ways: by CompanyId plus VoucherNumber, and by
 * VendorInvoiceRecordId.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    [Alias("VendInvApproverAllDetailsList")]
    public class CreditorInvoiceApproversDetailVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// AccountId (ArpAccId) and FinanceAccountId (AccId) are two different columns, and only
        /// FinanceAccountId carries foreign key information to FinanceAccount.
        /// </summary>
        [Alias("ArpAccId")]
        public int? AccountId { get; set; }

        public int RoleId { get; set; }
        public string RoleName { get; set; }

        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        public string ApproverName { get; set; }

        public int? Priority { get; set; }

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? JobId { get; set; }

        public string JobText { get; set; }

        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? FinanceAccountId { get; set; }

        public string AccountText { get; set; }

        /// <summary>
        /// CheckAmount, TriggerAmount and ResourceAuthorityAmount are nullable decimals stored as
        /// read, and this class makes no comparison between them.
        /// </summary>
        public decimal? CheckAmount { get; set; }
        [Alias("TriggerByAmount")]
        public decimal? TriggerAmount { get; set; }

        public decimal? ResourceAuthorityAmount { get; set; }

        /// <summary>
        /// Duplicate reads IsDuplet as a nullable int, not a bool, so values other than 0 and 1
        /// pass through unchanged.
        /// </summary>
        [Alias("IsDuplet")]
        public int? Duplicate { get; set; }

        [Alias("AuthorityForeResourceId")]
        public int? AuthorityResourceId { get; set; }
        public string AuthorityName { get; set; }

        [Alias("IsApproved")]
        public bool Approved { get; set; }

        public DateTime? ApproveDate { get; set; }

        public int? ApproveResourceId { get; set; }
        public string ApprovedByName { get; set; }

        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        public bool AllowMove { get; set; }

        /// <summary>
        /// EmployeeResourceId is a string read from EmpId, unlike the int ResourceId.
        /// </summary>
        [Alias("EmpId")]
        public string EmployeeResourceId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [Alias("AccNo")]
        public string FinanceAccountNumber { get; set; }

        [Alias("AccDesc")]
        public string FinanceAccountDescription { get; set; }

        [Alias("JobNavn")]
        public string JobNavn { get; set; }

        public string ApprovalComment { get; set; }

        /// <summary>
        /// The four substitute fields are nullable and are set independently of ResourceId and
        /// RoleId.
        /// </summary>
        public int? SubstituteOriginalResourceId { get; set; }
        public string SubstituteName { get; set; }
        public int? SubstituteOriginalRoleId { get; set; }
        public string SubstituteRoleName { get; set; }

        [Alias("VendInvRecordId")]
        public int VendorInvoiceRecordId { get; set; }

        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? RemovedBy { get; set; }
        public DateTime? RemovedDate { get; set; }
        public bool? ModifiedByApprovalFlow { get; set; }
    }
}
