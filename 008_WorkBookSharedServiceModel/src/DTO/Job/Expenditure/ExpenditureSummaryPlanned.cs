/*
 * Describes one row of the cost-focused planned expense summary and carries the
 * GetJobExpenseSummaryPlanPriceCostFocus name in a DatabaseStoredProcedureOutput attribute. A row
 * holds a job, group and currency with an optional activity and description. It sets planned hours
 * and cost against price, time, purchase order, voucher and invoice amounts, plus pending PO
 * elimination amounts on both the sale and cost sides. Aliases bind shortened result columns such
 * as POCost and VoucherAmtNet, and all amounts are nullable decimals.
 */
using ServiceStack.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpenseSummaryPlanPriceCostFocus")]
    public class ExpenditureSummaryPlanned
    {
        [Alias("RowId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Alias("JobID"), ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int? JobId { get; set; }

        /// <summary>
        /// RowType and SortOrder have no alias and bind to columns of the same name, while
        /// GroupNumber reads the GroupNum column.
        /// </summary>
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

        /// <summary>
        /// PlannedHours, PlannedCost, PriceGrossProfit, TimeHours and TimeCost have no alias, so
        /// the result must supply columns spelled exactly like these properties.
        /// </summary>
        public decimal? PlannedHours { get; set; }
        public decimal? PlannedCost { get; set; }

        [Alias("PriceAmtNet")]
        public decimal? PriceAmountNetto { get; set; }
        public decimal? PriceGrossProfit { get; set; }
        public decimal? TimeHours { get; set; }
        public decimal? TimeCost { get; set; }

        [Alias("POCost")]
        public decimal? PurchaseOrderCost { get; set; }

        [Alias("VoucherAmtNet")]
        public decimal? VoucherAmountNetto { get; set; }

        [Alias("VoucherAmtSale")]
        public decimal? VoucherAmountSale { get; set; }
        
        [Alias("VoucherCalcProfit")]
        public decimal? VoucherCalculatedProfit { get; set; }
        public decimal? VoucherActualProfit { get; set; }

        public decimal? VoucherExtraProfit { get; set; }

        [Alias("InvoiceAmtNet")]
        public decimal? InvoiceAmountNet { get; set; }
        public decimal? Progress { get; set; }

        /// <summary>
        /// Both pending PO elimination amounts come from columns with the Vend prefix, and the sale
        /// and cost pair matches the same two fields in the sale-focused row type.
        /// </summary>
        [Alias("VendSalePendingPOElimination")]
        public decimal? InvoiceSalePendingPOElimination { get; set; }

        [Alias("VendCostPendingPOElimination")]
        public decimal? InvoiceCostPendingPOElimination { get; set; }
    }
}
