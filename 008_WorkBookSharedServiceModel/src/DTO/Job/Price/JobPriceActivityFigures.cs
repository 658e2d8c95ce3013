/*
 * Reads a reduced, renamed set of columns from the JobPriceActivity table. The class-level alias
 * points OrmLite at that table, and each property alias names the column it fills.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
   using ServiceStack.DataAnnotations;

   [Alias("JobPriceActivity")]
   public class JobPriceActivityFigures
   {
      [Alias("PriceId")]
      public int PriceQuouteId { get; set; }

      [Alias("TNum")]
      public decimal? Hours { get; set; }

      /// <summary>
      /// These are mostly record-currency Curr columns. The exceptions are ProfitMargin, which
      /// reads the company-currency ExtProfit, and Hours, which reads TNum.
      /// </summary>
      [Alias("TSaleCurr")]
      public decimal? HourlyRate { get; set; }

      [Alias("ExtProfit")]
      public decimal? ProfitMargin { get; set; }

      [Alias("ExtraSaleCurr")]
      public decimal? ExtraSale { get; set; }

      [Alias("DiscountCurr")]
      public decimal? Discount { get; set; }

      [Alias("ExtCostCurr")]
      public decimal? Purchases { get; set; }

      [Alias("AmtNetCurr")]
      public decimal? GrossAmount { get; set; }

      [Alias("ExtUnitNumber")]
      public decimal? PurchaseQuantity { get; set; }

      [Alias("MatSaleCurr")]
      public decimal? MaterialSale { get; set; }

      public decimal? ContingencyAmount { get; set; }
   }
}
