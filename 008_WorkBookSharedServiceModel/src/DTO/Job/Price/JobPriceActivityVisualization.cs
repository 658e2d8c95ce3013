/*
 * Pairs a JobPriceActivity line with a JobPriceActivityPurchaseCurrency row in one object. Both
 * references may be null.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
   using ComponentModel = System.ComponentModel;

   [ComponentModel.Description("NoTest")]
   public class JobPriceActivityVisualization
   {
      public JobPriceActivity Line { get; set; }

      public JobPriceActivityPurchaseCurrency PurchaseCurrency { get; set; }
   }
}
