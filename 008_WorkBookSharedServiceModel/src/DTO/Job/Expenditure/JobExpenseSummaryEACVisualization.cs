/*
 * Holds one row of a job's expense summary, mapped by ServiceStack's Alias attributes from the
 * source named GetJobExpenseSummaryEAC and from short column names such as EACHrs. The class
 * computes none of its values. Its hours, cost, price and profit figures are nullable, so a
 * missing column reads as null rather than zero.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Persistence;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Unlike the neighbouring DTOs, which use DatabaseStoredProcedureOutput, this class names its
    /// source through Alias on the class itself.
    /// </summary>
    [Alias("GetJobExpenseSummaryEAC")]
    public class JobExpenseSummaryEACVisualization
    {
        /// <summary>
        /// RowId is the only column marked as key, so JobId may be null.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RowId")]
        public int Id { get; set; }

        /// <summary>
        /// The target property is given as the string "Id", so renaming Job's key is not checked at
        /// compile time, unlike the nameof form used elsewhere.
        /// </summary>
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), "Id")]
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
        /// As with JobId, the link to Activity names its key by the string "Id".
        /// </summary>
        [Alias("AID")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int? ActivityId { get; set; }

        public string Description { get; set; }

        public decimal? ScheduledHours { get; set; }
        public decimal? ScheduledCosts { get; set; }
        public decimal? ScheduledPrice { get; set; }

        public decimal? RemainingHours { get; set; }
        public decimal? RemainingCosts { get; set; }
        public decimal? RemainingSale { get; set; }

        public decimal? QuotedHours { get; set; }
        public decimal? QuotedCosts { get; set; }
        public decimal? QuotedPrice { get; set; }

        public decimal? ActualHours { get; set; }
        public decimal? ActualCosts { get; set; }
        public decimal? ActualPrice { get; set; }

        public decimal? QuotedPurchases { get; set; }
        public decimal? ActualPurchases { get; set; }

        /// <summary>
        /// Each Alias here gives the source's column name; if one is removed, the mapper looks for
        /// the property name instead.
        /// </summary>
        [Alias("EACHrs")]
        public decimal? EstimatedCostAtCompletionHours { get; set; }

        [Alias("EACPrice")]
        public decimal? EstimatedCostAtCompletionPrice { get; set; }

        [Alias("EACPercentage")]
        public decimal? EstimatedCostAtCompletionPercentage { get; set; }

        public decimal? BudgetedProfit { get; set; }
        public decimal? ProjectedProfit { get; set; }

        [Alias("EACvsAllocatedHrs")]
        public decimal? EstimatedCostAtCompletionVsAllocatedHours { get; set; }

        [Alias("EACvsPriceHrs")]
        public decimal? EstimatedCostAtCompletionVsPriceHours { get; set; }

        [Alias("EACvsAllocatedHrsSale")]
        public decimal? EstimatedCostAtCompletionVsAllocatedHoursSale { get; set; }

        [Alias("EACvsPriceHrsSale")]
        public decimal? EstimatedCostAtCompletionVsPriceHoursSale { get; set; }

        public decimal? OpenPurchases { get; set; }
        public decimal? Billed { get; set; }
        public decimal? DraftInvoice { get; set; }
        public decimal? UnBilled { get; set; }

        /// <summary>
        /// RegistrationMonth has no Alias, so the source column must have exactly this name.
        /// </summary>
        public DateTime? RegistrationMonth { get; set; }
        /// <summary>
        /// This property also has no Alias and relies on the column name matching it exactly,
        /// including its mixed case.
        /// </summary>
        public decimal? QuotedPriceVSEACcost { get; set; }
    }
}
