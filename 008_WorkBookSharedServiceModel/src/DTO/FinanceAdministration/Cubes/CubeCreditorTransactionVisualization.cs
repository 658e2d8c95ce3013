/*
 * Flat row describing one creditor transaction for cube reporting. It combines fields that
 * ForeignKeyInformation traces to AccountReceivableTransactions, Company, FinancialPartner and
 * CurrencyDTO. On each property, that attribute names the source type and member, and it is the
 * only record here of where a value comes from. No Alias attributes are used, so ServiceStack
 * OrmLite column names are the property names themselves. The class holds data only and has no
 * behavior.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cubes
{
    using System;

    using ServiceStack.DataAnnotations;

    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;

    /// <summary>
    /// Several properties are named differently from their source member. CurrencyId reads
    /// AccountReceivableTransactions.CurrencyID, ExternalDocumentNumber reads DocumentNumber, Text
    /// reads Text, and CurrencyCode reads CurrencyDTO.IsoCode, so searching by property name alone
    /// misses the link. ReferenceType, ReferenceId, CurrencyId, RemainingAmount and
    /// RemainingAmountCurrency are nullable and may be absent. The dates, the original amounts,
    /// JournalNumber, TransactionType and both group ids are value types that cannot hold null.
    /// </summary>
    public class CubeCreditorTransactionVisualization
    {
        /// <summary>
        /// Marked as primary key and traced to AccountReceivableTransactions.Id, so the key is the
        /// transaction's own id and each row stands for one transaction. A second row for the same
        /// transaction would clash on this key.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.Id))]
        public int Id { get; set; }

        /// <summary>
        /// BankAccountNumber is traced to the transaction record, not to FinancialPartner, so it
        /// reflects what was stored on that transaction.
        /// </summary>
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.BankAccountNumber))]
        public string BankAccountNumber { get; set; }

        /// <summary>
        /// CompanyId is taken from the transaction, while CompanyName below is traced to
        /// Company.Name. Neither attribute names a join column, so pairing the two depends on
        /// whatever fills the row.
        /// </summary>
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.CompanyId))]
        public int CompanyId { get; set; }

        /// <summary>
        /// This is the only member traced to Company; the partner fields that follow are traced to
        /// FinancialPartner.
        /// </summary>
        [ForeignKeyInformation(typeof(Company), nameof(Company.Name))]
        public string CompanyName { get; set; }

        // AccountReceivableJson - Creditor Account Group/Reporting Group
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.ReportingGroupId))]
        public int ReportingGroupId { get; set; }

        // Creditor Account Name
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Name))]
        public string CreditorName { get; set; }

        // Creditor Credit Limit
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Blocked))]
        public bool Blocked { get; set; }

        // Creditor Account Group/Sales Code (Visma)
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.PostingGroupId))]
        public int PostingGroupId { get; set; }

        // Module
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.ReferenceType))]
        public int? ReferenceType { get; set; }

        // Module No
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.ReferenceId))]
        public int? ReferenceId { get; set; }

        // InvoiceDate
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.TransactionDate))]
        public DateTime TransactionDate { get; set; }

        // VoucherNo
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.VouchNumber))]
        public string VouchNumber { get; set; }

        // DueDate
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.InvoiceDueDate))]
        public DateTime InvoiceDueDate { get; set; }

        // CurrencyID
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.CurrencyID))]
        public int? CurrencyId { get; set; }

        // Currency Name
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Name))]
        public string CurrencyName { get; set; }

        // Currency ID
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.IsoCode))]
        public string CurrencyCode { get; set; }

        // OriginalAmountCurrency
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.OriginalAmountCurrency))]
        public decimal OriginalAmountCurrency { get; set; }

        // OriginalAmountCompanyCurrency
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.OriginalAmount))]
        public decimal OriginalAmount { get; set; }

        // PostingDate
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.PostDate))]
        public DateTime PostDate { get; set; }

        // Journal Number
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.JournalNumber))]
        public int JournalNumber { get; set; }

        // Transaction Type
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.TransactionType))]
        public int TransactionType { get; set; }

        // ExternalDocumentNumber
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.DocumentNumber))]
        public string ExternalDocumentNumber { get; set; }

        // ArpText
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.Text))]
        public string Text { get; set; }

        // OnHoldText
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.PaymentOnHold))]
        public bool PaymentOnHold { get; set; }

        // Open Balance in Company Currency
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.RemainingAmount))]
        public decimal? RemainingAmount { get; set; }

        // Open Balance in Voucher Currency
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.RemainingAmountCurrency))]
        public decimal? RemainingAmountCurrency { get; set; }
    }
}
