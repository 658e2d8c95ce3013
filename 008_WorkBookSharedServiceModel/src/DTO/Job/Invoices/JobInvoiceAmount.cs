/*
 * Bundles an invoice's totals on a job in two forms: plain figures for revenue, gross profit,
 * contribution margin and VAT, and matching Currency-suffixed figures. It also holds the invoice
 * and job currency codes, a currency rate and date, and total hours.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public class JobInvoiceAmount
    {
        public string InvoiceCurrencyCode { get; set; }
        public string JobCurrencyCode { get; set; }
        public decimal Revenue { get; set; }
        public decimal GrossProfit { get; set; }
        /// <summary>
        /// Percent fields are plain properties stored next to their amounts, not computed from
        /// them, so both must be set together to stay consistent.
        /// </summary>
        public decimal GrossProfitPercent { get; set; }
        public decimal ContributionMargin { get; set; }
        public decimal ContributionMarginPercent { get; set; }
        public decimal RevenueCurrency { get; set; }
        public decimal GrossProfitCurrency { get; set; }
        public decimal GrossProfitCurrencyPercent { get; set; }
        public decimal ContributionMarginCurrency { get; set; }
        public decimal ContributionMarginCurrencyPercent { get; set; }
        public decimal Hours { get; set; }
        public decimal VatAmount { get; set; }
        public decimal VatAmountCurrency { get; set; }
        public decimal CurrencyRate { get; set; }
        public DateTime CurrencyDate { get; set; }
    }
}
