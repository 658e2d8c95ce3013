/*
 * Maps one row of the ArpTrans table to a transaction on a financial-partner account, using
 * ServiceStack OrmLite attributes. Alias fixes each column name, PrimaryKey with AutoIncrement
 * marks ArpTransId as generated by the database, and ForeignKeyInformation names the type each id
 * points to, with a number where the target is wbEnum. The row holds amounts in two forms, due and
 * posting dates, payment routing details, on-hold state, voiding data and remaining amounts. The
 * RefId column is bound twice, to CreditorInvoiceId and ReferenceId.
 */
using System;

// using WorkBook.Utility.Extensions; (namespace held by no part)
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable
{
    [Alias("ArpTrans")]
    public class AccountReceivableTransactions

    {
        /// <summary>
        /// The database assigns Id on insert, so a new instance holds 0, the int default, until it
        /// is inserted.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ArpTransId")]

        public int Id { get; set; }


        /// <summary>
        /// AccountId and DeliveryAccountId both point at FinancialPartner. AccountId cannot be
        /// null, while DeliveryAccountId may be left null.
        /// </summary>
        [Alias("ArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner))]
        public int AccountId { get; set; }

        [Alias("CompId")]
        
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        /// <summary>
        /// ReferenceType is nullable and stands next to the RefId value that ReferenceId holds.
        /// </summary>
        [Alias("RefType")]

        [ForeignKeyInformation(typeof(wbEnum),2)]
        public int? ReferenceType { get; set; }

        /// <summary>
        /// The referenced creditor invoice of a vendor-invoice row (ReferenceType VendorInvoice): the RefId column under the
        /// name 087's pay-when-paid queries filter and group on. Expressions only: inserts and updates skip it, and a read
        /// fills ReferenceId (declared after it, so it takes the column).
        /// </summary>
        [Alias("RefId")]
        [IgnoreOnInsert]
        [IgnoreOnUpdate]
        public int? CreditorInvoiceId { get; set; }

        /// <summary>
        /// Only this property carries RefId into inserts and updates, so setting CreditorInvoiceId
        /// alone leaves the stored column unchanged.
        /// </summary>
        [Alias("RefId")]

        public int? ReferenceId { get; set; }

        [Alias("TransDate")]

        public DateTime TransactionDate { get; set; }

        [Alias("VouchNo")]

        public string VouchNumber { get; set; }

        [Alias("DueDate")]

        public DateTime InvoiceDueDate { get; set; }

        /// <summary>
        /// The two original amounts are non-nullable, so an unset amount is written as 0 and not as
        /// null.
        /// </summary>
        [Alias("OrgAmtCurr")]

        public decimal OriginalAmountCurrency { get; set; }

        [Alias("OrgAmt")]

        public decimal OriginalAmount { get; set; }

        /// <summary>
        /// PostDate is nullable, but TransactionDate and InvoiceDueDate are not, so an unset one of
        /// those two goes out as DateTime.MinValue.
        /// </summary>
        public DateTime? PostDate { get; set; }

        [Alias("JournNo")]

        public int JournalNumber { get; set; }

        [Alias("ArpTransType")]

        [ForeignKeyInformation(typeof(wbEnum), 105)]
        public int TransactionType { get; set; }

        [Alias("ExtDocNo")]

        public string DocumentNumber { get; set; }

        
        /// <summary>
        /// PayModeId has no Alias, so it binds to a column of its own name. Its foreign-key
        /// attribute also names PaymentModeId on PaymentModeCreditorCompany.
        /// </summary>
        [ForeignKeyInformation(typeof(PaymentModeCreditorCompany), "PaymentModeId")]

        public int? PayModeId { get; set; }
        
        [ForeignKeyInformation(typeof(PayMethod))]

        public int? PayMethodId { get; set; }

        [Alias("PayCreditorNum")]

        public string PaymentCreditorNumber { get; set; }

        [Alias("PayIdentifyingNum")]

        public string PaymentIdentifyingNumber { get; set; }

        public string PaymentInfo { get; set; }

        [Alias("BankRegNo")]

        public string BankRegistrationNumber { get; set; }

        [Alias("BankAccNo")]

        public string BankAccountNumber { get; set; }

        [Alias("SwiftNo")]

        public string SwiftNumber { get; set; }

        [Alias("IbanNo")]

        public string IbanNumber { get; set; }

        public string PayText { get; set; }

        [Alias("Txt")]

        public string Text { get; set; }

        /// <summary>
        /// PaymentOnHold is a plain bool, while its status, user and comment are nullable, so a row
        /// can be on hold with none of those recorded.
        /// </summary>
        public bool PaymentOnHold { get; set; }

        public string PaymentOnHoldComment { get; set; }

        [Alias("PaymentOnHoldStat")]

        [ForeignKeyInformation(typeof(wbEnum), 14)]
        public int? PaymentOnHoldStatus { get; set; }

        [ForeignKeyInformation(typeof(Resource))]

        public int? PaymentOnHoldUserId { get; set; }

        [ForeignKeyInformation(typeof(FinanceJournalEntry))]

        public int? JournalEntryId { get; set; }

        [Alias("ArpEqCostId")]

        [ForeignKeyInformation(typeof(ResidualCostCode))]
        public int? EqualizedCostId { get; set; }

        /// <summary>
        /// The remaining amounts are nullable, unlike the original amounts, so null means no value
        /// was stored, which is not the same as 0.
        /// </summary>
        [Alias("RemAmt")]

        public decimal? RemainingAmount { get; set; }

        [Alias("EqualisedPer")]

        public DateTime? EqualisedPer { get; set; }

        [Alias("DeliveryArpAccId")]

        [ForeignKeyInformation(typeof(FinancialPartner))]
        public int? DeliveryAccountId { get; set; }
        
        [Alias("RemAmtCurr")]

        public decimal? RemainingAmountCurrency { get; set; }
        
        [ForeignKeyInformation(typeof(CurrencyDTO))]
        public int? CurrencyID { get; set; }

        [Alias("ChequeNo")]
        public string ChequeNumber { get; set; }

        public DateTime? ChequeDate { get; set; }

        public string ChequeComment { get; set; }

        /// <summary>
        /// Voided is an int, not a bool. VoidedEmployeeId binds to the column VoidedEmpiId as it is
        /// spelled.
        /// </summary>
        public int? Voided { get; set; }

        public DateTime? VoidedDate { get; set; }

        [Alias("VoidedEmpiId")]
        public int? VoidedEmployeeId { get; set; }

        public decimal? CurrencyRevaluationAdjustment { get; set; }
    }
}
