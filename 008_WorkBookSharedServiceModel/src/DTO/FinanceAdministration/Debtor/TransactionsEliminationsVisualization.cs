/*
 * Maps one row of the ArpTransSubEqList source to a typed object through ServiceStack OrmLite
 * attributes. The class-level Alias gives the table name, and each property-level Alias gives the
 * column a property reads. Properties without an Alias match a column by their own name. Besides
 * the transaction's own columns, each row carries account number and name, currency code, a type
 * description and remaining, settled and equalised values, so one read gives a row ready for
 * display.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    /// <summary>
    /// The Alias strings, not the C# names, decide what is read. A class or property can be renamed
    /// freely while its Alias stays, but editing an Alias string changes which table or column
    /// fills it.
    /// </summary>
    [DatabaseTable(false)]
    [Alias("ArpTransSubEqList")]
    public class TransactionsEliminationsVisualization
    {
        /// <summary>
        /// Id is nullable, so an object can exist without a key until the store assigns one through
        /// AutoIncrement.
        /// </summary>
        [Alias("ArpTransId"), PrimaryKey, AutoIncrement]
        public int? Id { get; set; }
        [Alias("ArpAccId")]
        public int AccountId { get; set; }
        [Alias("CompId"), ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        public int CompanyId { get; set; }
        [Alias("RefType")]
        public int? ReferenceType { get; set; }
        [Alias("RefId")]
        public int? ReferenceId { get; set; }
        [Alias("TransDate")]
        public DateTime TransactionDate { get; set; }
        [Alias("VouchNo")]
        public string VouchNumber { get; set; }
        /// <summary>
        /// DueDate has no Alias, so it needs a column spelled exactly DueDate. The same holds for
        /// PostDate, PaymentInfo, PayText and the other unaliased properties, and renaming any of
        /// them breaks the mapping unless an Alias is added.
        /// </summary>
        public DateTime DueDate { get; set; }
        [Alias("OrgAmtCurr")]
        public decimal OriginalAmountCurrency { get; set; }
        [Alias("OrgAmt")]
        public decimal OriginalAmount { get; set; }
        public DateTime? PostDate { get; set; }
        [Alias("JournNo")]
        public int JournNumber { get; set; }
        [Alias("ArpTransType")]
        public int TransactionType { get; set; }
        [Alias("ExtDocNo")]
        public string DocumentNumber { get; set; }
        /// <summary>
        /// Both payment references are nullable, so a row may have neither a pay mode nor a pay
        /// method. ForeignKeyInformation names the referenced type and its Id key.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.PayMode), "Id", "", 0)]
        public int? PayModeId { get; set; }
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm.PayMethod), "Id", "", 0)]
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
        public string PayText { get; set; }
        [Alias("Txt")]
        public string Text { get; set; }
        /// <summary>
        /// PaymentOnHold is a plain bool, so it always holds true or false, while its status and
        /// user fields are nullable and can be empty.
        /// </summary>
        public bool PaymentOnHold { get; set; }
        public string PaymentOnHoldComment { get; set; }
        [Alias("PaymentOnHoldStat")]
        public int? PaymentOnHoldStatus { get; set; }
        public int? PaymentOnHoldUserId { get; set; }

        public int? JournalEntryId { get; set; }
        [Alias("ArpEqCostId")]
        public int? EqualizedCostId { get; set; }
        public DateTime? EqualisedPer { get; set; }
        [Alias("DeliveryArpAccId")]
        public int? DeliveryAccountId { get; set; }
        /// <summary>
        /// These amounts are nullable decimals, so a missing value stays distinct from zero. For
        /// example, a row whose RemainingAmt column is NULL gives RemainingAmount null, not 0m.
        /// </summary>
        [Alias("RemAmtCurr")]
        public decimal? RemainingAmountCurrency { get; set; }
        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// The text fields below are plain strings, so a NULL column leaves them null and consumers
        /// must allow for missing text.
        /// </summary>
        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }
        [Alias("ArpAccName")]
        public string AccountName { get; set; }
        public string CurrencyCode { get; set; }
        [Alias("ArpTransTypeDescription")]
        public string TransactionTypeDescription { get; set; }

        [Alias("RemainingAmt")]
        public decimal? RemainingAmount { get; set; }
        [Alias("SettleAmt")]
        public decimal? SettleAmount { get; set; }
        [Alias("EqDate")]
        public DateTime? EqualisedDate { get; set; }
    }
}
