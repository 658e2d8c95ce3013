using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    /// <summary>
    /// A receivable transaction of a financial partner, as AccountReceivableTransactionsQuerier (part 013) reads it:
    /// its SQL names the table [ART] with the key column [AccountsReceivableTransactionID] and the partner column
    /// "FinancialPartnerID", and hands the key to dbo.fnAccountsReceivableTransactionAllocations.
    /// Written from those callers (no file of the first commit declares it).
    /// </summary>
    [Alias("ART")]
    public class AccountsReceivableTransaction
    {
        [PrimaryKey]
        [Alias("AccountsReceivableTransactionID")]
        public int AccountsReceivableTransactionId { get; set; }

        /// <summary>The debtor (financial partner) the transaction belongs to; joined by name convention.</summary>
        [Alias("FinancialPartnerID")]
        public int FinancialPartnerId { get; set; }

        public decimal Amount { get; set; }

        public bool Cancelled { get; set; }

        public DateTime BalanceDate { get; set; }

        public DateTime DueDate { get; set; }

        public DateTime SourceDate { get; set; }
    }
}
