/*
 * Maps quote-level totals: net amount, contribution margin and gross profit, together with a
 * currency id and a job id.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
   using WorkBook.Shared.ServiceModel.Attributes;

   using ComponentModel = System.ComponentModel;

   using ServiceStack.DataAnnotations;

   public class PriceActivityWithAmounts
   {
      /// <summary>
      /// The property is Id, but the column is PriceId, so each row is identified by a price
      /// quote's id rather than a line id. [AutoIncrement] lets the database assign it on insert.
      /// </summary>
      [PrimaryKey]
      [AutoIncrement]
      [Alias("PriceId")]
      public int Id { get; set; }

      [Alias("AmtNet")]
      public decimal? AmountNetto { get; set; }

      [Alias("AmtCM")]
      public decimal? AmountContributionMargin { get; set; }

      [Alias("AmtGP")]
      public decimal? AmtGrossProfit { get; set; }

      public int CurrencyId { get; set; }

      [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
      public int JobId { get; set; }
   }
}
