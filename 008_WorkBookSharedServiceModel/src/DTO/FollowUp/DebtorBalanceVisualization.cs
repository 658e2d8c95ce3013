/*
 * Carries one debtor transaction row: its account, due date and currency, plus an open amount
 * split over eight balance periods. BalanceTotal is the only computed member; every other member
 * is a plain settable value.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using ServiceStack.DataAnnotations;
    
    [DatabaseTable(false)]
    public class DebtorBalanceVisualization
    {
        public int AccountId { get; set; }

        public int CompanyId { get; set; }

        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public int TransactionId { get; set; }
        
        public DateTime DueDate { get; set; }

        public decimal BalancePeriod1 { get; set; }

        public decimal BalancePeriod2 { get; set; }

        public decimal BalancePeriod3 { get; set; }

        public decimal BalancePeriod4 { get; set; }

        public decimal BalancePeriod5 { get; set; }

        public decimal BalancePeriod6 { get; set; }

        public decimal BalancePeriod7 { get; set; }

        public decimal BalancePeriod8 { get; set; }

        /// <summary>
        /// Recomputed from the eight period fields on every read, so it cannot be set and cannot
        /// drift from them. For example, periods 1 and 2 at 100 and 50 with the rest at 0 give 150.
        /// Decimal addition throws OverflowException rather than wrapping.
        /// </summary>
        public decimal BalanceTotal => this.BalancePeriod1 + this.BalancePeriod2 + this.BalancePeriod3 + this.BalancePeriod4 + this.BalancePeriod5 + this.BalancePeriod6 + this.BalancePeriod7 + this.BalancePeriod8;

        public decimal RemainingAmount { get; set; }

        public int CurrencyId { get; set; }

        public string CurrencyCode { get; set; }
    }
}
