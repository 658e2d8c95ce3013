/*
 * Holds two row shapes for bank reconciliation lists, and both use a database-generated Id and
 * short column aliases. BankReconciliationVisualization adds SubTotal.
 * ABRBankReconciliationListVisualization instead adds an elimination link, its number and a
 * finance posting id.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    public class BankReconciliationVisualization
    {

        /// <summary>
        /// The Id alias differs in case between the two classes, id here and ID below.
        /// BankReconcileId reads BankReconcileID here but BankReconcilieID below, so each class
        /// reads its own spelling.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("id")]
        public int Id { get; set; }

        [Alias("BankReconcileID")]
        public int? BankReconcileId { get; set; }

        [ForeignKeyInformation(typeof(Bank), "Id")]
        public int? BankId { get; set; }

        [Alias("postdate")]
        public DateTime? PostDate { get; set; }

        [Alias("bankdate")]
        public DateTime? BankDate { get; set; }

        public decimal? Amount { get; set; }

        [Alias("Txt")]
        public string Text { get; set; }

        [Alias("AccId")]
        public int? AccountId { get; set; }

        /// <summary>
        /// Reconciled, ReconcileSubTotal and ABR are nullable, so an absent value stays null
        /// instead of becoming false.
        /// </summary>
        public bool? Reconciled { get; set; }

        public bool? ReconcileSubTotal { get; set; }

        /// <summary>
        /// ChequeNumber reads the DocumentNumber column in both classes.
        /// </summary>
        [Alias("DocumentNumber")]
        public string ChequeNumber { get; set; }

        public decimal? SubTotal { get; set; }
        public bool? ABR { get; set; }
    }

    public class ABRBankReconciliationListVisualization
    {

        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }

        [Alias("BankReconcilieID")]
        public int? BankReconcileId { get; set; }

        [ForeignKeyInformation(typeof(Bank), "Id")]
        public int? BankId { get; set; }

        [Alias("postdate")]
        public DateTime? PostDate { get; set; }

        [Alias("bankdate")]
        public DateTime? BankDate { get; set; }

        public decimal? Amount { get; set; }

        [Alias("Txt")]
        public string Text { get; set; }

        [Alias("AccId")]
        public int? AccountId { get; set; }

        public bool? Reconciled { get; set; }

        public bool? ReconcileSubTotal { get; set; }

        [Alias("DocumentNumber")]
        public string ChequeNumber { get; set; }

        public bool? ABR { get; set; }

        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.Elimination), "Id")]
        public int? EliminationId { get; set; }

        [Alias("EliminationNo")]
        public int? EliminationNumber { get; set; }
        public int? FinancePostingId { get; set; }
    }
}
