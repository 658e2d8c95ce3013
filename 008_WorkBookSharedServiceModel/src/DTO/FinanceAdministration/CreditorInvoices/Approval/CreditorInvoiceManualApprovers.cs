using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval
{
    /// <summary>
    /// Maps to VendInvManualApprovers, the resources added by hand to approve a voucher, found by
    /// CompanyId and VoucherNumber. The key is RecId, so the same resource can appear more than
    /// once for a voucher. MoveOriginalRoleId and MoveOriginalResourceId are set when the entry was
    /// moved from another approver.
    /// </summary>
    [Alias("VendInvManualApprovers")]
    public class CreditorInvoiceManualApprovers
    {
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
        /// The ResourceID of the one who should manaually approve these vouchers
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// The user's comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// The Original Role ID from whom it was moved
        /// </summary>
        public int? MoveOriginalRoleId { get; set; }

        /// <summary>
        /// The Original Resource ID from whom it was moved
        /// </summary>
        public int? MoveOriginalResourceId { get; set; }

        /// <summary>
        /// This number uniquely identifies each row. 
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// The priority of approving the creditor invoice
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// The Resource Id added with this record
        /// </summary>
        public int? AddedBy { get; set; }

        /// <summary>
        /// The date this row created
        /// </summary>
        public DateTime? AddedDate { get; set; }
    }
}
