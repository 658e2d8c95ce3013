/*
 * Stores a price quote line's figures once per currency. Each row is keyed by the line's RecId
 * together with CurrencyId, both marked as primary key. The amount columns reuse the
 * company-currency column names of JobPriceActivity (TNum, TCost, TSale, MatSale and the rest)
 * without Curr suffixes. Alongside them sit the currency date, rate and factor stored for the row,
 * plus an update date and resource.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
   using WorkBook.Shared.ServiceModel.Attributes;
   using WorkBook.Shared.ServiceModel.DTO.Core;
   using WorkBook.Shared.ServiceModel.DTO.Resources;

   using ComponentModel = System.ComponentModel;

   using ServiceStack;
   using ServiceStack.DataAnnotations;

   public class JobPriceActivityCurrency
   {
      /// <summary>
      /// This key is not auto-incremented. The caller sets it to the Id of an existing
      /// JobPriceActivity line, and its column name RecId matches that line's key column.
      /// </summary>
      [PrimaryKey]
      [Alias("RecId")]
      [ForeignKeyInformation(typeof(JobPriceActivity), nameof(JobPriceActivity.Id), "", 0)]
      public int Id { get; set; }

      /// <summary>
      /// The second key attribute. Together with Id it lets one line hold a separate row for each
      /// currency.
      /// </summary>
      [PrimaryKey]
      [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id), "", 0)]
      public int CurrencyId { get; set; }

      /// <summary>
      /// Not nullable, so a row saved without setting it carries 0.
      /// </summary>
      [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
      public int JobId { get; set; }

      /// <summary>
      /// CurrencyDate, CurrencyRate and CurrencyFactor are all optional. Nothing in this class
      /// applies them to the amounts below.
      /// </summary>
      public System.DateTime? CurrencyDate { get; set; }

      public decimal? CurrencyRate { get; set; }

      public decimal? CurrencyFactor { get; set; }

      /// <summary>
      /// Hours, like ExternalProfit, AmountGross and BufferAmount, has no [ApiMember] description,
      /// unlike the other amounts.
      /// </summary>
      [Alias("TNum")]
      public decimal? Hours { get; set; }

      [Alias("TCost")]
      [ApiMember(Name = nameof(HoursCost), DataType = "number", Format = "decimal", IsRequired = false, Description = "The hourly cost.")]
      public decimal? HoursCost { get; set; }

      [Alias("TSale")]
      [ApiMember(Name = nameof(HoursSale), DataType = "number", Format = "decimal", IsRequired = false, Description = "The hourly sales price.")]
      public decimal? HoursSale { get; set; }

      [Alias("MatSale")]
      [ApiMember(Name = nameof(MaterialSale), DataType = "number", Format = "decimal", IsRequired = false, Description = "The material sales price.")]
      public decimal? MaterialSale { get; set; }

      [Alias("MatCost")]
      [ApiMember(Name = nameof(MaterialCost), DataType = "number", Format = "decimal", IsRequired = false, Description = "The material cost price.")]
      public decimal? MaterialCost { get; set; }

      [Alias("ExtProfit")]
      public decimal? ExternalProfit { get; set; }

      [Alias("ExtCost")]
      [ApiMember(Name = nameof(ExternalCost), DataType = "number", Format = "decimal", IsRequired = false, Description = "The purchase amount per unit.")]
      public decimal? ExternalCost { get; set; }

      [ApiMember(Name = nameof(ExtraSale), DataType = "number", Format = "decimal", IsRequired = false, Description = "The extra amount.")]
      public decimal? ExtraSale { get; set; }

      [ApiMember(Name = nameof(Discount), DataType = "number", Format = "decimal", IsRequired = false, Description = "The discount amount.")]
      public decimal? Discount { get; set; }

      [Alias("AmtGrs")]
      public decimal? AmountGross { get; set; }

      [Alias("AmtNet")]
      [ApiMember(Name = nameof(AmountNet), DataType = "number", Format = "decimal", IsRequired = false, Description = "The amount of the price quote line.")]
      public decimal? AmountNet { get; set; }

      [Alias("BufferAmt")]
      public decimal? BufferAmount { get; set; }

      public System.DateTime? UpdateDate { get; set; }

      /// <summary>
      /// Nullable link to a Resource by its Id, paired with the nullable UpdateDate above.
      /// </summary>
      [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
      public int? UpdateRecourceId { get; set; }
   }
}
