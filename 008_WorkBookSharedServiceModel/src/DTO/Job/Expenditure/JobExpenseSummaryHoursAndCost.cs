/*
 * Describes one output row of the GetJobExpenseSummaryHoursAndCost database function: a job's
 * hours, costs, prices, purchases and billing figures. RowType, GroupNumber, GroupName and
 * SortOrder let a caller rebuild the grouping and order of the rows, and each row names its
 * currency by id and code. Every column except the RowId key is nullable, so a row may leave any
 * figure, or even its JobId, empty.
 */
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseFunctionOutput("GetJobExpenseSummaryHoursAndCost")]
    public class JobExpenseSummaryHoursAndCost
    {
        /// <summary>
        /// RowId is the function's row key, mapped to Id. PrimaryKey lets OrmLite treat it as the
        /// identity of each returned row.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RowId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        [Alias("JobID")]
        public int? JobId { get; set; }

        public int? RowType { get; set; }

        [Alias("GroupNum")]
        public int? GroupNumber { get; set; }

        public string GroupName { get; set; }

        public int? SortOrder { get; set; }

        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// ActivityId reads the AID column and is nullable, so a row without an activity carries
        /// null here.
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        [Alias("AID")]
        public int? ActivityId { get; set; }

        public string Description { get; set; }

        public decimal? ScheduledHours { get; set; }

        public decimal? ScheduledCosts { get; set; }

        public decimal? ScheduledPrice { get; set; }

        public decimal? QuotedHours { get; set; }

        public decimal? QuotedCosts { get; set; }

        public decimal? QuotedPrice { get; set; }

        /// <summary>
        /// PriceAmountNetto binds to PriceAmtNet; the alias is required because the names differ.
        /// </summary>
        [Alias("PriceAmtNet")]
        public decimal? PriceAmountNetto { get; set; }

        public decimal? PriceGrossProfit { get; set; }

        public decimal? ActualHours { get; set; }

        public decimal? ActualCosts { get; set; }

        public decimal? ActualPrice { get; set; }

        public decimal? TimeCost { get; set; }

        public decimal? QuotedPurchases { get; set; }

        public decimal? ActualPurchases { get; set; }

        public decimal? OpenPurchases { get; set; }

        public decimal? Billed { get; set; }

        public decimal? DraftInvoice { get; set; }

        public decimal? UnBilled { get; set; }

        /// <summary>
        /// These two C# names say Invoice while their columns say Vend. Only the Alias values bind
        /// them, so renaming a property is safe but changing an alias breaks the read.
        /// </summary>
        [Alias("VendSalePendingPOElimination")]
        public decimal? InvoiceSalePendingPOElimination { get; set; }

        [Alias("VendCostPendingPOElimination")]
        public decimal? InvoiceCostPendingPOElimination { get; set; }
    }
}
