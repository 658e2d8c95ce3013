/*
 * Maps rows of FinAccountPeriodBalanceList. Each row gives, for an account and a financial period,
 * the balance at the beginning, the amount for the period and the balance at the end, along with
 * the period's end date and year start and year end flags.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [DatabaseTable(false)]
    [Alias("FinAccountPeriodBalanceList")]
    public class FinancialAccountPeriodBalanceVisualization
    {
        [Alias("RecordId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("AccId")]
        public int? AccountId { get; set; }

        [Alias("FinYearNo")]
        public string FinancialYearNumber { get; set; }

        [Alias("FinPeriodId")]
        public int? FinancialPeriodId { get; set; }

        public DateTime? EndDate { get; set; }

        [Alias("AmtPeriod")]
        public decimal? AmountPeriod { get; set; }

        [Alias("AmtEnd")]
        public decimal? AmountEnd { get; set; }

        [Alias("AmtBeginning")]
        public decimal? AmountBeginning { get; set; }

        /// <summary>
        /// Both flags are nullable bools, so code that reads them must treat null separately from
        /// false.
        /// </summary>
        public bool? YearStart { get; set; }
        
        public bool? YearEnd { get; set; }   
    }
}
