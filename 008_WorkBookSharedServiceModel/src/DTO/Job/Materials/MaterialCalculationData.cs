/*
 * Holds the line rows of a material calculation and a flat row used when copying materials.
 * MaterialCalculationData maps to JobMatCalcData. Each row references its MaterialCalculation, one
 * material and one activity. It carries the quantity, cost and sale of the material, and the
 * startup and per-unit hours with their cost and sale. MaterialCopyVisualization has no Alias. It
 * gathers hour, material and external totals per phase and activity for a copy from a price or
 * invoice, and its MaterialCalculationId can link a copied row to a header.
 */
using WorkBook.Shared.Constants;
#region

using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Resources;

#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Job.Materials
{
    [Alias("JobMatCalcData")]
    public class MaterialCalculationData
    {
        [Alias("ID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Non-nullable, so every line belongs to exactly one MaterialCalculation; the column keeps
        /// the header's MatCalcID name.
        /// </summary>
        [Alias("MatCalcID")]
        [ForeignKeyInformation(typeof(MaterialCalculation), "Id")]
        public int MaterialCalculationId { get; set; }

        [Alias("MatID")]
        [ForeignKeyInformation(typeof(MaterialTypedDTO), "Id")]
        public int MaterialId { get; set; }

        [Alias("IndexNo")]
        public int? IndexNumber { get; set; }

        [Alias("MatDescription")]
        public string MaterialDescription { get; set; }

        [Alias("AID")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int ActivityId { get; set; }

        /// <summary>
        /// The amounts are nullable decimals, so a missing value stays null rather than 0, and C#
        /// arithmetic on a null operand yields null.
        /// </summary>
        [Alias("Qty")]
        public decimal? Quantity { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Sale { get; set; }

        [Alias("HrsStartup")]
        public decimal? HoursStartup { get; set; }

        [Alias("HrsPerUnit")]
        public decimal? HoursPerUnit { get; set; }

        [Alias("HrsCost")]
        public decimal? HoursCost { get; set; }

        [Alias("HrsSale")]
        public decimal? HoursSale { get; set; }

        /// <summary>
        /// Its value comes from the IPMaterialType enumeration header, a different header from the
        /// one UpdateType uses below.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", headerId: (int)Enumerations.enumHeader.IPMaterialType)]
        public int? QuoteTransType { get; set; }

        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }

        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", headerId: (int)Enumerations.enumHeader.MatCalcMessageUpdateType)]
        public int? UpdateType { get; set; }

        [Alias("AmtCM")]
        public decimal? AmountContributionMargin { get; set; }
    }

    public class MaterialCopyVisualization
    {
        /* for materials copy from price or invoice */
        public int? PriceOrInvoiceId { get; set; }

        /// <summary>
        /// Nullable flag that marks which of the two copy sources PriceOrInvoiceId refers to.
        /// </summary>
        public bool? PriceOrInvoice { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int PhaseNumber { get; set; }

        public string PhaseName { get; set; }

        /// <summary>
        /// Nullable here, unlike in MaterialCalculationData, so a copy row need not reference a
        /// calculation.
        /// </summary>
        [ForeignKeyInformation(typeof(MaterialCalculation), "Id")]
        public int? MaterialCalculationId { get; set; }

        public int? CurrencyId { get; set; }

        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int? ActivityId { get; set; }

        public int? LineNum { get; set; }

        public string ActivityText { get; set; }

        public decimal? HoursTotal { get; set; }

        public decimal? HoursCost { get; set; }

        public decimal? HoursSale { get; set; }

        public decimal? MaterialCost { get; set; }

        public decimal? MaterialSale { get; set; }

        public decimal? ExternalCost { get; set; }

        public decimal? ExternalSale { get; set; }

        public decimal? ExternalProfit { get; set; }

        public decimal? PurchaseQuantity { get; set; }

        public decimal? Units { get; set; }

        public decimal? TotalSale { get; set; }
    }
}
