/*
 * Maps one row of the VendInvApproverPrimaryList source, a shorter approver row than the detail
 * class, with company, voucher, priority, role, approval state and invoice record id. It has no
 * primary key attribute. Unlike the detail class, its AllowMove is a nullable int and its RoleId
 * is nullable.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    [Alias("VendInvApproverPrimaryList")]
    public class CreditorInvoiceApproversSimpleVisualization
    {

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        public int? Priority { get; set; }

        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        public string ApproverName { get; set; }

        /// <summary>
        /// RoleId and RoleName read the PrimaryRoleId and PrimaryApproverRole columns.
        /// </summary>
        [Alias("PrimaryRoleId")]
        public int? RoleId { get; set; }

        [Alias("PrimaryApproverRole")]
        public string RoleName { get; set; }

        public int? AllowMove { get; set; }

        public string ApprovalComment { get; set; }

        [Alias("IsApproved")]
        public bool Approved { get; set; }

        public DateTime? ApproveDate { get; set; }

        [Alias("VendInvRecordId")]
        public int VendorInvoiceRecordId { get; set; }

        public int? ApproveResourceId { get; set; }

        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public bool? ModifiedByApprovalFlow { get; set; }
    }
}
