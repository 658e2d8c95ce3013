/*
 * Carries one price's figures as plain settable values: revenue, gross profit and contribution
 * margin with their percents, a parallel set suffixed Currency, the job and price currency codes,
 * and hours. Nothing here computes or checks them.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
   public class JobPriceAmounts
   {
      /// <summary>
      /// The DataAnnotations Key marks PriceId as the record's identity for consumers that read
      /// that attribute.
      /// </summary>
      [Key]
      public int PriceId { get; set; }

      public string JobCurrencyCode { get; set; }
      public string PriceCurrencyCode { get; set; }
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
