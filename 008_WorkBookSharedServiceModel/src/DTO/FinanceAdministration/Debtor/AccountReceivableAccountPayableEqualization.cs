/*
 * Maps the ArpEq table, where each row records one settlement pairing a creditor transaction with
 * a debtor transaction, both traced to AccountReceivableTransactions.Id. Alias attributes give
 * every property except BuildPatch and UpdateDate a shorter column name.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    using System;

    using ServiceStack.DataAnnotations;

    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;

    [Alias("ArpEq")]
    public class AccountReceivableAccountPayableEqualization
    {
        /// <summary>
        /// AutoIncrement makes the database assign this value on insert, so new rows leave it at 0.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ArpEqId")]
        public int Id { get; set; }

        [Alias("EqDate")]
        public DateTime Date { get; set; }

        [Alias("CrArpTransId")]
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.Id))]
        public int CreditorTransactionId { get; set; }

        [Alias("DbArpTransId")]
        [ForeignKeyInformation(typeof(AccountReceivableTransactions), nameof(AccountReceivableTransactions.Id))]
        public int DebtorTransactionId { get; set; }

        [Alias("SettleAmt")]
        public decimal SettleAmount { get; set; }

        /// <summary>
        /// The two per-side amounts map to columns ending in Curr, while SettleAmount maps to a
        /// column without that suffix.
        /// </summary>
        [Alias("CrSettleAmtCurr")]
        public decimal CreditorSettleAmount { get; set; }

        [Alias("DbSettleAmtCurr")]
        public decimal DebtorSettleAmount { get; set; }

        [Alias("BuildNo")]
        public int? BuildNumber { get; set; }

        public int? BuildPatch { get; set; }

        public DateTime? UpdateDate { get; set; }
    }
}
