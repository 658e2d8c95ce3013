/*
 * Holds purchase amounts for price quote lines split by currency. Each row ties a line id and a
 * price quote currency reference id to an amount, under an id the database assigns on insert.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
   using WorkBook.Shared.ServiceModel.Attributes;
   using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
   using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;

   using ComponentModel = System.ComponentModel;

   using ServiceStack.DataAnnotations;

   [Description("Holds line specific currency values for purchases on a price quote line")]
   public class JobPriceActivityPurchaseCurrency
   {
      [AutoIncrement]
      [PrimaryKey]
      public int Id { get; set; }

      [Description("The ID of the price quote line that has the value")]
      [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id), "", 0)]
      public int JobPriceActivityId { get; set; }

      [Description("The price quote currency reference ID")]
      [ForeignKeyInformation(typeof(JobPriceCurrencyReference), nameof(JobPriceCurrencyReference.Id), "", 0)]
      public int JobPriceCurrencyReferenceId { get; set; }

      /// <summary>
      /// Not nullable, so a row created without setting it stores 0 rather than null, unlike the
      /// nullable amounts on JobPriceActivity.
      /// </summary>
      [Description("The amount of purchases in the specified currency")]
      public decimal Amount { get; set; }
   }
}
