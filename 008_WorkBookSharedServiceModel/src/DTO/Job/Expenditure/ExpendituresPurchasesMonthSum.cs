/*
 * Holds one month's external purchase totals for a job in one currency: net, sale and profit
 * amounts and a profit rate. The class carries the GetJobExpExternalPurchase04MonthSum name in a
 * DatabaseStoredProcedureOutput attribute.
 */
using ServiceStack.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpExternalPurchase04MonthSum")]
    public class ExpendituresPurchasesMonthSum
    {
        /// <summary>
        /// Id reads the JobId column and is the only key member, so MonthGroup and CurrencyCode are
        /// not part of the key.
        /// </summary>
        [Alias("JobId"), PrimaryKey]
        public int Id { get; set; }
        [Alias("MonthGrp")]
        public DateTime? MonthGroup { get; set; }
        public string MonthText { get; set; }
        public string CurrencyCode { get; set; }
        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }
        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }
        [Alias("AmtProfit")]
        public decimal? AmountProfit { get; set; }
        public decimal? ProfitRate { get; set; }
    }
}
