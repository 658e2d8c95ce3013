using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.JobInvoiceNew
{
    /// <summary>
    /// An invoice's amounts as the invoice amount procedure gives them (its output values), in the job's and in the
    /// invoice's currency; the percentages are scaled from the procedure's fractions.
    /// </summary>
    public class JobInvoiceAmounts
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        public int InvId { get; set; }

        public string JobCurrencyCode { get; set; }

        public string InvoiceCurrencyCode { get; set; }

        public decimal Revenue { get; set; }

        public decimal GrossProfit { get; set; }

        public decimal GrossProfitPercent { get; set; }

        public decimal ContributionMargin { get; set; }

        public decimal ContributionMarginPercent { get; set; }

        public decimal RevenueCurrency { get; set; }

        public decimal GrossProfitCurrency { get; set; }

        public decimal GrossProfitCurrencyPercent { get; set; }

        public decimal ContributionMarginCurrency { get; set; }

        public decimal ContributionMarginCurrencyPercent { get; set; }

        public decimal Hours { get; set; }
    }
}
