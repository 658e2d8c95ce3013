/*
 * Describes one row of the sale-focused planned expense summary and has the same layout as the
 * cost-focused row. The cost columns are replaced by PlannedSale, TimeSale and the POSale column,
 * so the two types cannot be bound to each other's results without gaps. Rows hold a job, group,
 * currency and optional activity, with voucher, invoice and pending PO elimination amounts. All
 * amounts are nullable decimals.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Unlike its sibling row types, this class names its source with a class-level Alias, which
    /// OrmLite uses as the table or source name when building queries.
    /// </summary>
    [Alias("GetJobExpenseSummaryPlanPriceSaleFocus")]
    public class ExpenditureSummaryPlannedSaleVisualization
    {
        [Alias("RowId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Alias("JobID"), ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int? JobId { get; set; }
        public int? RowType { get; set; }
        [Alias("GroupNum")]
        public int? GroupNumber { get; set; }
        public string GroupName { get; set; }
        public int? SortOrder { get; set; }
        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }
        public string CurrencyCode { get; set; }

        [Alias("AID"), ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity.Id))]
        public int? ActivityId { get; set; }
        public string Description { get; set; }

        public decimal? PlannedHours { get; set; }
        public decimal? PlannedSale { get; set; }

        [Alias("PriceAmtNet")]
        public decimal? PriceAmountNetto { get; set; }
        public decimal? PriceGrossProfit { get; set; }
        public decimal? TimeHours { get; set; }
        public decimal? TimeSale { get; set; }

        /// <summary>
        /// The POSale column feeds PurchaseOrderSale, which stands where the cost-focused row reads
        /// POCost into PurchaseOrderCost.
        /// </summary>
        [Alias("POSale")]
        public decimal? PurchaseOrderSale { get; set; }

        [Alias("VoucherAmtNet")]
        public decimal? VoucherAmountNetto { get; set; }

        [Alias("VoucherAmtSale")]
        public decimal? VoucherAmountSale { get; set; }

        [Alias("VoucherCalcProfit")]
        public decimal? VoucherCalculatedProfit { get; set; }
        public decimal? VoucherActualProfit { get; set; }

        public decimal? VoucherExtraProfit { get; set; }

        /// <summary>
        /// This property is named InvoiceAmountNetto, whereas the cost-focused row calls the same
        /// InvoiceAmtNet column InvoiceAmountNet, so code copying between the two types must use
        /// each type's own name.
        /// </summary>
        [Alias("InvoiceAmtNet")]
        public decimal? InvoiceAmountNetto { get; set; }
        public decimal? Progress { get; set; }

        [Alias("VendSalePendingPOElimination")]
        public decimal? InvoiceSalePendingPOElimination { get; set; }

        [Alias("VendCostPendingPOElimination")]
        public decimal? InvoiceCostPendingPOElimination { get; set; }
    }
}
