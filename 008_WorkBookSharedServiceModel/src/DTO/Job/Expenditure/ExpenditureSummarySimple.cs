/*
 * Describes one row of the basic job expense summary and carries the GetJobExpenseSummary name in
 * a DatabaseStoredProcedureOutput attribute. Rows are keyed by RowId and placed by group number,
 * sort order and currency, with an optional activity. For each source (time, material, vendor,
 * requisition) the row carries a sale amount, and for vendor and requisition also cost and gross
 * profit. These are followed by expenditure totals, draft, final and partial invoice sales, an
 * adjustment total, and differences between invoices or price and expenditures. Aliases map the
 * abbreviated columns, and every amount is nullable so absent figures stay null.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpenseSummary")]
    public class ExpenditureSummarySimple
    {
        /// <summary>
        /// OrmLite binds the RowId column to Id, and AutoIncrement marks it as a value generated on
        /// the database side.
        /// </summary>
        [Alias("RowId"),PrimaryKey, AutoIncrement]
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
        public decimal? PlanSale { get; set; }
        public decimal? PriceSale { get; set; }
        [Alias("PriceGP")]
        public decimal? PriceGrossProfit { get; set; }
        public decimal? TimeSale { get; set; }
        /// <summary>
        /// The TimeNP column feeds a property named TimeNotPlanned, while the currency task summary
        /// maps the same column name to TimeNetProfit. The alias, not the property name, decides
        /// the binding.
        /// </summary>
        [Alias("TimeNP")]
        public decimal? TimeNotPlanned { get; set; }

        [Alias("MatSale")]
        public decimal? MaterialSale { get; set; }

        [Alias("VendSale")]
        public decimal? VendorSale { get; set; }

        [Alias("VendCost")]
        public decimal? VendorCost { get; set; }

        /// <summary>
        /// The pending PO elimination amounts sit between vendor cost and vendor gross profit but
        /// come from their own columns. Nothing here adds them into VendorSale or VendorCost.
        /// </summary>
        [Alias("VendSalePendingPOElimination")]
        public decimal? InvoiceSalePendingPOElimination { get; set; }

        [Alias("VendCostPendingPOElimination")]
        public decimal? InvoiceCostPendingPOElimination { get; set; }

        [Alias("VendGP")]
        public decimal? VendorGrossProfit { get; set; }

        [Alias("ReqSale")]
        public decimal? RequisitionSale { get; set; }

        [Alias("ReqCost")]
        public decimal? RequisitionCost { get; set; }

        [Alias("ReqGP")]
        public decimal? RequisitionGossProfit { get; set; }

        [Alias("TotalExpSale")]
        public decimal? TotalExpendituresSale { get; set; }

        [Alias("TotalExpGP")]
        public decimal? TotalExpendituresGrossProfit { get; set; }
        /// <summary>
        /// DraftInvoiceSale, InvoiceSale and InvoiceTotalSale have no alias and bind to columns of
        /// identical names.
        /// </summary>
        public decimal? DraftInvoiceSale { get; set; }
        public decimal? InvoiceSale { get; set; }
        public decimal? InvoiceTotalSale { get; set; }

        [Alias("InvoiceTotalGP")]
        public decimal? InvoiceTotalGrossProfit { get; set; }

        [Alias("PartInvoiceSale")]
        public decimal? PartialInvoiceSale { get; set; }

        [Alias("DiffInvoiceExpSale")]
        public decimal? DifferenceInvoiceExpendituresSale { get; set; }

        /// <summary>
        /// The alias must match the result column AccumlatedInvoiceExpSale exactly as spelled,
        /// while the property keeps its own spelling for callers.
        /// </summary>
        [Alias("AccumlatedInvoiceExpSale")]
        public decimal? AccumlatedInvoiceExpexpendituresSale { get; set; }
        /// <summary>
        /// AdjustmentTotal has no alias and binds to a column of the same name.
        /// </summary>
        public decimal? AdjustmentTotal { get; set; }

        [Alias("DiffPriceExpSale")]
        public decimal? DifferencePriceExpendituresSale { get; set; }
    }
}
