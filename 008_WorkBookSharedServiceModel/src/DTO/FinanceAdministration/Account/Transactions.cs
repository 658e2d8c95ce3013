/*
 * Maps rows of ArpTransVw, each an account transaction for a company. A row holds the
 * transaction's reference, dates, voucher, amounts, journal, payment details, hold status,
 * equalisation, cheque data and invoice link. Properties map to the view's columns through Alias,
 * and those without an Alias use their own name.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    /// <summary>
    /// Amounts come in pairs: OriginalAmount and RemainingAmount, plus their Currency counterparts,
    /// which go with CurrencyId, CurrencyName and CurrencyCode. Original amounts are non-nullable
    /// while remaining amounts are nullable, so code that compares them must handle a null
    /// remainder.
    /// </summary>
    [Alias("ArpTransVw")]
    public class Transactions
    {
        [Alias("ArpTransId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("ArpAccId")]
        public int AccountId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// ReferenceType and ReferenceId are both nullable and carry no foreign key attribute, so
        /// the pair alone says what the row refers to.
        /// </summary>
        [Alias("RefType")]
        public int? ReferenceType { get; set; }

        [Alias("RefId")]
        public int? ReferenceId { get; set; }

        [Alias("TransDate")]
        public DateTime TransactionDate { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// DueDate is non-nullable, unlike PostDate, so every row has a due date value.
        /// </summary>
        public DateTime DueDate { get; set; }

        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }

        public string CurrencyName { get; set; }

        public string CurrencyCode { get; set; }

        [Alias("OrgAmtCurr")]
        public decimal OriginalAmountCurrency { get; set; }

        [Alias("OrgAmt")]
        public decimal OriginalAmount { get; set; }

        public DateTime? PostDate { get; set; }

        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        [Alias("ArpTransType")]
        public int TransactionType { get; set; }

        [Alias("ExtDocNo")]
        public string ExternalDocumentNumber { get; set; }

        [ForeignKeyInformation(typeof(PayMode), "Id")]
        public int? PayModeId { get; set; }

        [ForeignKeyInformation(typeof(PayMethod), "Id")]
        public int? PayMethodId { get; set; }

        [Alias("PayCreditorNum")]
        public string PayCreditorNumber { get; set; }

        [Alias("PayIdentifyingNum")]
        public string PayIdentifyingNumber { get; set; }

        public string PaymentInfo { get; set; }

        [Alias("BankRegNo")]
        public string BankRegistrationNumber { get; set; }

        [Alias("BankAccNo")]
        public string BankAccountNumber { get; set; }

        [Alias("SwiftNo")]
        public string SwiftNumber { get; set; }
        
        [Alias("IbanNo")]
        public string IbanNumber { get; set; }

        [Alias("PayText")]
        public string PaymentText { get; set; }

        [Alias("Txt")]
        public string Text { get; set; }

        /// <summary>
        /// PaymentOnHold is the flag itself; the comment, status and user id below describe the
        /// hold, and the status and user id are nullable.
        /// </summary>
        public bool PaymentOnHold { get; set; }

        public string PaymentOnHoldComment { get; set; }

        [Alias("PaymentOnHoldStat")]
        public int? PaymentOnHoldStatus { get; set; }

        public int? PaymentOnHoldUserId { get; set; }

        public int? JournalEntryId { get; set; }

        /// <summary>
        /// The equalisation fields here and the remaining amounts are all nullable.
        /// </summary>
        [Alias("ArpEqCostId")]
        public int? EqualisedCostId { get; set; }

        [Alias("ArpEqCostTitle")]
        public string EqualisedCostTitle { get; set; }

        [Alias("RemainingAmt")]
        public decimal? RemainingAmount { get; set; }

        [Alias("EqualisedPer")]
        public DateTime? EqualisedPer { get; set; }

        /// <summary>
        /// DeliveryAccountId is a second, nullable account id beside AccountId, read from
        /// DeliveryArpAccId.
        /// </summary>
        [Alias("DeliveryArpAccId")]
        public int? DeliveryAccountId { get; set; }

        [Alias("RemAmtCurr")]
        public decimal? RemainingAmountCurrency { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        /// <summary>
        /// Cheque Number
        /// </summary>
        [Alias("ChequeNo")]
        public string ChequeNumber { get; set; }

        /// <summary>
        /// Date of Cheque payment
        /// </summary>
        public DateTime? ChequeDate { get; set; }
        public string ChequeComment { get; set; }

        /// <summary>
        /// SubInvoice is a non-nullable int with no Alias, so it reads a column of the same name.
        /// </summary>
        public int SubInvoice { get; set; }

        public string VoucherFileName { get; set; }

        /// <summary>
        /// Nullable, so readers must treat null separately from false.
        /// </summary>
        public bool? AllowPaymentEdit { get; set; }

        /// <summary>
        /// FK value
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [ForeignKeyInformation(typeof(Invoice), "Id")]
        public int? InvoiceId { get; set; }
        public string VoucherSubPath { get; set; }
    }
}
