/*
 * Describes one line of a job price quote twice over. As a ServiceStack OrmLite row, [Alias] maps
 * each property to its shorter table column. As an API model, [ApiMember] supplies the documented
 * name, type and required flag. PriceId ties the line to its quote, and the optional ActivityId
 * and ResourceId point at an activity and a resource. Most money figures come in pairs: a
 * company-currency column and a record-currency partner whose alias ends in Curr.
 * JobPriceActivityFigures reads the same table under other property names, so these column aliases
 * must keep matching the table.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
   using WorkBook.Shared.ServiceModel.Attributes;
   using WorkBook.Shared.ServiceModel.DTO.Core;
   using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
   using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
   using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
   using WorkBook.Shared.ServiceModel.DTO.Resources;

   using ComponentModel = System.ComponentModel;

   using ServiceStack;
   using ServiceStack.DataAnnotations;

   public class JobPriceActivity
   {
      /// <summary>
      /// With [AutoIncrement] on the primary key, the database assigns the value when a line is
      /// inserted, so a new line holds 0 until it is saved. The column is RecId, the same column
      /// name JobPriceActivityCurrency uses for its own key to a line.
      /// </summary>
      [PrimaryKey]
      [AutoIncrement]
      [Alias("RecId")]
      [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of job price activity line.")]
      public int Id { get; set; }

      /// <summary>
      /// There is no [Alias], so the column is PriceId. JobPriceActivityFigures reads this column
      /// as PriceQuouteId. The property is not nullable, so a line built without setting it carries
      /// 0 rather than null.
      /// </summary>
      [ApiMember(Name = nameof(PriceId), DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of job price.")]
      [ForeignKeyInformation(typeof(JobPrice), nameof(JobPrice.Id), "", 0)]
      public int PriceId { get; set; }

      /// <summary>
      /// PhaseNumber and LineNumber are both nullable. This class places no rule on their range or
      /// order within a quote.
      /// </summary>
      [Alias("PhaseNum")]
      [ApiMember(Name = nameof(PhaseNumber), DataType = "integer", Format = "int32", IsRequired = false, Description = "Phase number of job price activity.")]
      public int? PhaseNumber { get; set; }

      [Alias("LineNum")]
      [ApiMember(Name = nameof(LineNumber), DataType = "integer", Format = "int32", IsRequired = false, Description = "Line number of job price activity.")]
      public int? LineNumber { get; set; }

      /// <summary>
      /// ActivityId is nullable while ActivityText is documented as required, so the line's text
      /// does not depend on having a linked activity.
      /// </summary>
      [Alias("AId")]
      [ApiMember(Name = nameof(ActivityId), DataType = "integer", Format = "int32", IsRequired = false, Description = "Id  of job price activity.")]
      [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id), "", 0)]
      public int? ActivityId { get; set; }

      [ApiMember(Name = nameof(ActivityText), DataType = "string", IsRequired = true, Description = "Description of job price activity.")]
      public string ActivityText { get; set; }

      /// <summary>
      /// Not nullable, so a line deserialized without this field reads as false. Rate further down
      /// holds the rate value on its own.
      /// </summary>
      [ApiMember(Name = nameof(VAT), DataType = "boolean", IsRequired = true, Description = "VAT  of job price activity.")]
      public bool VAT { get; set; }

      [Alias("ResId")]
      [ApiMember(Name = nameof(ResourceId), DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource id of job price activity.")]
      [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
      public int? ResourceId { get; set; }

      [ApiMember(Name = nameof(SupplierId), DataType = "integer", Format = "int32", IsRequired = false, Description = "Supplier id of job price activity.")]
      public int? SupplierId { get; set; }

      /// <summary>
      /// ResourceHoursCost and ResourceHoursSale have no record-currency partner in this class,
      /// unlike HoursCost and HoursSale. JobPriceActivityResources holds per-resource cost and sale
      /// in both forms.
      /// </summary>
      [Alias("ResHrsCost")]
      [ApiMember(Name = nameof(ResourceHoursCost), DataType = "number", Format = "float", IsRequired = false, Description = "Hourly cost of resource")]
      public decimal? ResourceHoursCost { get; set; }

      [Alias("ResHrsSale")]
      [ApiMember(Name = nameof(ResourceHoursSale), DataType = "number", Format = "float", IsRequired = false, Description = "Hourly sales price of resource")]
      public decimal? ResourceHoursSale { get; set; }

      /// <summary>
      /// Stored as TNum. The documented total is Hours plus ContingencyAmount; for example, 10
      /// hours with 2 contingency hours give 12. Nothing in this class performs that addition.
      /// </summary>
      [Alias("TNum")]
      [ApiMember(Name = nameof(Hours), DataType = "number", Format = "double", IsRequired = false, Description = "The amount of hours. Added together with ContingencyAmount.")]
      public decimal? Hours { get; set; }

      [Alias("TCost")]
      [ApiMember(Name = nameof(HoursCost), DataType = "number", Format = "double", IsRequired = false, Description = "The hourly cost in company currency.")]
      public decimal? HoursCost { get; set; }

      [Alias("TSale")]
      [ApiMember(Name = nameof(HoursSale), DataType = "number", Format = "double", IsRequired = false, Description = "The hourly sales price in company currency.")]
      public decimal? HoursSale { get; set; }

      [Alias("MatSale")]
      [ApiMember(Name = nameof(MaterialSale), DataType = "number", Format = "double", IsRequired = false, Description = "The material sales price in company currency.")]
      public decimal? MaterialSale { get; set; }

      [Alias("MatCost")]
      [ApiMember(Name = nameof(MaterialCost), DataType = "number", Format = "double", IsRequired = false, Description = "The material cost price in company currency.")]
      public decimal? MaterialCost { get; set; }

      /// <summary>
      /// MaterialProfit and ExternalProfit exist only in company currency here. The ExtProfit
      /// column is what JobPriceActivityFigures exposes as ProfitMargin.
      /// </summary>
      [Alias("MatProfit")]
      [ApiMember(Name = nameof(MaterialProfit), DataType = "number", Format = "float", IsRequired = false, Description = "The material profit in company currency.")]
      public decimal? MaterialProfit { get; set; }

      [Alias("ExtProfit")]
      [ApiMember(Name = nameof(ExternalProfit), DataType = "number", Format = "float", IsRequired = false, Description = "The purchase profit in the company currency.")]
      public decimal? ExternalProfit { get; set; }

      /// <summary>
      /// A per-unit amount that goes with ExternalUnitNumber. For example, 3 units at 50 describe a
      /// purchase of 150, though this class does not compute that product.
      /// </summary>
      [Alias("ExtCost")]
      [ApiMember(Name = nameof(ExternalCost), DataType = "number", Format = "double", IsRequired = false, Description = "The purchase amount per unit in company currency.")]
      public decimal? ExternalCost { get; set; }

      /// <summary>
      /// There is no alias, so the column name equals the property name. Its record-currency
      /// partner is ExtraSaleCurr.
      /// </summary>
      [ApiMember(Name = nameof(ExtraSale), DataType = "number", Format = "double", IsRequired = false, Description = "The extra amount in company currency.")]
      public decimal? ExtraSale { get; set; }

      /// <summary>
      /// The company-currency net amount of the line. Its record-currency partner is AmtNetCurr
      /// further down.
      /// </summary>
      [Alias("AmtNet")]
      [ApiMember(Name = nameof(AmountNet), DataType = "number", Format = "double", IsRequired = false, Description = "The amount of the price quote line in company currency.")]
      public decimal? AmountNet { get; set; }

      /// <summary>
      /// From here to ExtraSaleCurrency come the record-currency partners of the figures above,
      /// each aliased with a Curr suffix. JobPriceActivityFigures reads TSaleCurr, MatSaleCurr,
      /// ExtCostCurr and ExtraSaleCurr under its own property names.
      /// </summary>
      [Alias("TSaleCurr")]
      [ApiMember(Name = nameof(HoursSaleCurrency), DataType = "number", Format = "double", IsRequired = false, Description = "The hourly sales price in record currency.")]
      public decimal? HoursSaleCurrency { get; set; }

      [Alias("TCostCurr")]
      [ApiMember(Name = nameof(HoursCostCurrency), DataType = "number", Format = "double", IsRequired = false, Description = "The hourly cost in record currency.")]
      public decimal? HoursCostCurrency { get; set; }

      [Alias("MatSaleCurr")]
      [ApiMember(Name = nameof(MaterialSaleCurrency), DataType = "number", Format = "double", IsRequired = false, Description = "The material sales price in record currency.")]
      public decimal? MaterialSaleCurrency { get; set; }

      [Alias("MatCostCurr")]
      [ApiMember(Name = nameof(MaterialCostCurrency), DataType = "number", Format = "double", IsRequired = false, Description = "The material cost price in record currency.")]
      public decimal? MaterialCostCurrency { get; set; }

      [Alias("ExtCostCurr")]
      [ApiMember(Name = nameof(ExternalCostCurrency), DataType = "number", Format = "double", IsRequired = false, Description = "The purchase amount per unit in record currency.")]
      public decimal? ExternalCostCurrency { get; set; }

      [Alias("ExtraSaleCurr")]
      [ApiMember(Name = nameof(ExtraSaleCurrency), DataType = "number", Format = "double", IsRequired = false, Description = "The extra amount in record currency.")]
      public decimal? ExtraSaleCurrency { get; set; }

      /// <summary>
      /// Held as a nullable int linked to a wbEnum entry rather than as a boolean, so callers must
      /// store an entry value, not true or false.
      /// </summary>
      [Alias("ActPageBreak")]
      [ApiMember(Name = nameof(PageBreak), DataType = "integer", Format = "int32", IsRequired = false, Description = "The page break for job price activity.")]
      [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 470)]
      public int? PageBreak { get; set; }

      /// <summary>
      /// JobPriceActivityFigures reads this column as PurchaseQuantity.
      /// </summary>
      [Alias("ExtUnitNumber")]
      [ApiMember(Name = nameof(ExternalUnitNumber), DataType = "number", Format = "double", IsRequired = false, Description = "The purchase quantity.")]
      public decimal? ExternalUnitNumber { get; set; }

      /// <summary>
      /// Discount keeps its own name as its column. Its partner DiscountCurr is what
      /// JobPriceActivityFigures reads as Discount.
      /// </summary>
      [ApiMember(Name = nameof(Discount), DataType = "number", Format = "double", IsRequired = false, Description = "The discount amount in company currency.")]
      public decimal? Discount { get; set; }

      [Alias("DiscountCurr")]
      [ApiMember(Name = nameof(DiscountCurrency), DataType = "number", Format = "double", IsRequired = false, Description = "The discount amount in record currency.")]
      public decimal? DiscountCurrency { get; set; }

      /// <summary>
      /// JobPriceActivityFigures reads this AmtNetCurr column as GrossAmount, while the separate
      /// AmtGrs column below maps to AmountGross here.
      /// </summary>
      [Alias("AmtNetCurr")]
      [ApiMember(Name = nameof(AmountNetCurrency), DataType = "number", Format = "double", IsRequired = false, Description = "The amount of the price quote line in record currency.")]
      public decimal? AmountNetCurrency { get; set; }

      /// <summary>
      /// This is the only gross column, and it has no record-currency partner in this class.
      /// </summary>
      [Alias("AmtGrs")]
      [ApiMember(Name = nameof(AmountGross), DataType = "number", Format = "float", IsRequired = false, Description = "The gross amount of the price quote line.")]
      public decimal? AmountGross { get; set; }

      /// <summary>
      /// BufferAmt and BufferAmtCurr form another company and record currency pair.
      /// </summary>
      [Alias("BufferAmt")]
      [ApiMember(Name = nameof(BufferAmount), DataType = "integer", Format = "int32", IsRequired = false, Description = "The buffer amount of price quote.")]
      public decimal? BufferAmount { get; set; }
      
      [Alias("BufferAmtCurr")]
      [ApiMember(Name = nameof(BufferAmountCurrency), DataType = "number", Format = "float", IsRequired = false, Description = "The buffer amount of price quote line in record currency.")]
      public decimal? BufferAmountCurrency { get; set; }

      /// <summary>
      /// StartDate and EndDate are both nullable and independent of each other in this class.
      /// </summary>
      [ApiMember(Name = nameof(StartDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The start date of job price activity.")]
      public System.DateTime? StartDate { get; set; }

      [ApiMember(Name = nameof(EndDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The end date of job price activity.")]
      public System.DateTime? EndDate { get; set; }

      [ApiMember(Name = nameof(ColorId), DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of color for job price activity.")]
      public int? ColorId { get; set; }

      [ApiMember(Name = nameof(UnitsAmount), DataType = "number", Format = "float", IsRequired = false, Description = "The amount of units of job price activity.")]
      public decimal? UnitsAmount { get; set; }

      [ApiMember(Name = nameof(UnitsDescription), DataType = "string", IsRequired = true, Description = "The description of units of job price activity.")]
      public string UnitsDescription { get; set; }

      /// <summary>
      /// There is no alias, so the column is ContingencyAmount, which JobPriceActivityFigures reads
      /// under the same name. See Hours for how the two are added.
      /// </summary>
      [ApiMember(Name = nameof(ContingencyAmount), DataType = "number", Format = "double", IsRequired = false, Description = "The amount of contingency hours. Added together with Hours.")]
      public decimal? ContingencyAmount { get; set; }

      /// <summary>
      /// Nullable and kept apart from the VAT flag, so a line can carry the flag without a rate
      /// value.
      /// </summary>
      [ApiMember(Name = nameof(Rate), DataType = "number", Format = "double", IsRequired = false, Description = "The VAT/Tax rate used on the line. Affected by company variable 72 - Price quote VAT/Tax on header or line level.")]
      public decimal? Rate { get; set; }

      /// <summary>
      /// The purchase order the line was last copied onto (set by the quote-to-purchase-order copy); the table has no
      /// column for it, so it is not stored.
      /// </summary>
      [Ignore]
      public int? PurchaseId { get; set; }
   }
}
