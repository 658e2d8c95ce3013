/*
 * Splits a price quote line's hours and money across resources. Each row names a line through
 * ActivityId and a resource through ResourceId. It holds that resource's hours, cost and sale,
 * each money figure both plain and in a Curr column.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
   using WorkBook.Shared.ServiceModel.Attributes;
   using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
   using WorkBook.Shared.ServiceModel.DTO.Resources;

   using ComponentModel = System.ComponentModel;

   using ServiceStack.DataAnnotations;

   /// <summary>
   /// The table is the singular JobPriceActivityResource, while the class name is plural. The alias
   /// directs queries to the right table.
   /// </summary>
   [Alias("JobPriceActivityResource")]
   public class JobPriceActivityResources
   {
      [PrimaryKey]
      [AutoIncrement]
      public int Id { get; set; }

      /// <summary>
      /// The property is ActivityId, but the column it maps to is JobPriceActivityId.
      /// </summary>
      [Alias("JobPriceActivityId")]
      [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id), "", 0)]
      public int ActivityId { get; set; }

      [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
      public int ResourceId { get; set; }

      public decimal? Hours { get; set; }

      public decimal? ResourceCost { get; set; }

      [Alias("ResourceCostCurr")]
      public decimal? ResourceCostCurrency { get; set; }

      public decimal? ResourceSale { get; set; }

      [Alias("ResourceSaleCurr")]
      public decimal? ResourceSaleCurrency { get; set; }
   }
}
