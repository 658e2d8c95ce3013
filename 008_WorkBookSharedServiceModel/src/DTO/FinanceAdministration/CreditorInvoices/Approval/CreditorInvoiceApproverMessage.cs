using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval
{
    /// <summary>
    /// Maps to VendInvApproverMessage, a message about a voucher sent from one resource to another.
    /// The voucher is found by CompanyId and VoucherNumber, with no foreign key to an approver row.
    /// MessageDate is not nullable, so a row saved without a set value gets the default DateTime.
    /// </summary>
    [Alias("VendInvApproverMessage")]
    public class CreditorInvoiceApproverMessage
    {
        /// <summary>
        /// This ID uniquely identifies each row.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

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
        /// The resource who approves the message
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int FromResourceId { get; set; }

        /// <summary>
        /// The resource recieves the message
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ToResourceId { get; set; }

        /// <summary>
        /// The message date
        /// </summary>
        public DateTime MessageDate { get; set; }

        /// <summary>
        /// The message text
        /// </summary>
        public string MessageText { get; set; }
    }
}
