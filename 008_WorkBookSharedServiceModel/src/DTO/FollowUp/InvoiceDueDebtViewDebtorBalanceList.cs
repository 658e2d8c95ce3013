/*
 * Holds one debtor account row from output tagged DatabaseStoredProcedureOutput with
 * viewDebtorBalanceByAge. The row carries account name and number, eight nullable sums with a
 * total, the company, the latest action text and date, and the currency.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    [DatabaseStoredProcedureOutput("viewDebtorBalanceByAge")]
    public class InvoiceDueDebtViewDebtorBalanceList
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ArpAccId")]
        public int Id { get; set; }

        [Alias("ArpAccName")]
        public string AccountName { get; set; }

        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// SUM1 to SUM8 are nullable, unlike the non-null BalancePeriod fields of
        /// DebtorBalanceVisualization. Copying from here into those fields needs a value such as 0
        /// for null.
        /// </summary>
        public decimal? SUM1 { get; set; }

        public decimal? SUM2 { get; set; }

        public decimal? SUM3 { get; set; }

        public decimal? SUM4 { get; set; }

        public decimal? SUM5 { get; set; }

        public decimal? SUM6 { get; set; }

        public decimal? SUM7 { get; set; }

        public decimal? SUM8 { get; set; }

        /// <summary>
        /// A stored column; it is not derived from SUM1 to SUM8.
        /// </summary>
        [Alias("SUMTotal")]
        public decimal? SumTotal { get; set; }

        /// <summary>
        /// Nullable, so a row can arrive without a company id.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }

        [Alias("ActDescr")]
        public string LatestComment { get; set; }

        [Alias("ActDate")]
        public DateTime? LastActionDate { get; set; }

        /// <summary>
        /// The currency that the storedprocedure returns. If not found, the company currency will be returned with the CompanyId
        /// </summary>
        public int CurrencyId { get; set; }

        public string CurrencyCode { get; set; }
    }
}
