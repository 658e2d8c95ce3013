/*
 * Describes one row of a job's expenditure summary in a single currency. It holds plan, price,
 * time, material, vendor, requisition and invoice figures, each split into sale, cost and gross or
 * net profit, plus invoice and price differences. JobId and CurrencyId both carry PrimaryKey, and
 * the class-level Alias gives OrmLite the source name JobExpendituresTaskSummaryCurrency. The
 * leading grouping and display fields are ignored by OrmLite, so they are never read from or
 * written to the database and any value they hold is set in code.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [Alias("JobExpendituresTaskSummaryCurrency")]
    public class JobExpendituresTaskSummaryCurrencyVisualization
    {
        /// <summary>
        /// These ignored non-nullable ints keep their default of 0, and the strings stay null,
        /// after a database read.
        /// </summary>
        [Ignore]
        public int GroupNumber { get; set; }
        [Ignore]
        public string GroupName { get; set; }
        [Ignore]
        public int SortOrder { get; set; }
        [Ignore]
        public string Description { get; set; }
        [Ignore]
        public int? TaskNumber { get; set; }
        [Ignore]
        public int RowType { get; set; }

        /// <summary>
        /// This is marked as a key together with CurrencyId, so rows are identified by job and
        /// currency while TaskId stays outside the key.
        /// </summary>
        [PrimaryKey]
        [Alias("JobID"), ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        [PrimaryKey]
        [Alias("CurrencyID")]
        public int CurrencyId { get; set; }

        public int? TaskId { get; set; }

        public decimal? PlanSale { get; set; }
        
        /// <summary>
        /// This binds the column spelled Plancost with a lower-case c to the PlanCost property.
        /// </summary>
        [Alias("Plancost")]
        public decimal? PlanCost { get; set; }

        [Alias("PlanGP")]
        public decimal? PlanGrossProfit { get; set; }

        public decimal? PriceSale { get; set; }

        [Alias("PriceGP")]
        public decimal? PriceGrossProfit { get; set; }

        public decimal? TimeSale { get; set; }

        public decimal? TimeCost { get; set; }

        /// <summary>
        /// TimeNP and MatNP are read as net profit here, while vendor, requisition, total and
        /// invoice figures use gross profit columns ending in GP or Gp.
        /// </summary>
        [Alias("TimeNP")]
        public decimal? TimeNetProfit { get; set; }

        [Alias("MatSale")]
        public decimal? MaterialSale { get; set; }
        [Alias("MatCost")]
        public decimal? MaterialCost { get; set; }

        [Alias("MatNP")]
        public decimal? MaterialNetProfit { get; set; }

        [Alias("VendSale")]
        public decimal? VendorSale { get; set; }

        [Alias("VendCost")]
        public decimal? VendorCost { get; set; }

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
        public decimal? RequsitionGrossProfit { get; set; }

        [Alias("TotalExpSale")]
        public decimal? TotalExpendituresSale { get; set; }

        [Alias("TotalExpCost")]
        public decimal? TotalExpendituresCost { get; set; }

        [Alias("TotalExpGp")]
        public decimal? TotalExpendituresGrossProfit { get; set; }

        public decimal? DraftInvoiceSale { get; set; }
        public decimal? InvoiceSale { get; set; }
        public decimal? InvoiceTotalSale { get; set; }

        [Alias("InvoiceTotalGP")]
        public decimal? InvoiceTotalGrossProfit { get; set; }
        /// <summary>
        /// PartInvoiceSale has no alias and reads a column of the same name, which
        /// ExpenditureSummarySimple maps to a property named PartialInvoiceSale instead.
        /// </summary>
        public decimal? PartInvoiceSale { get; set; }

        [Alias("DiffInvoiceExpSale")]
        public decimal? DifferenceInvoiceExpendituresSale { get; set; }

        /// <summary>
        /// Cost differences exist here for both invoice and price comparisons, whereas
        /// ExpenditureSummarySimple carries only the sale side.
        /// </summary>
        [Alias("DiffInvoiceExpCost")]
        public decimal? DifferenceInvoiceExpendituresCost { get; set; }
        [Alias("DiffPriceExpSale")]
        public decimal? DifferencePriceExpendituresSale { get; set; }

        [Alias("DiffPriceExpCost")]
        public decimal? DifferencePriceExpendituresCost { get; set; }
    }
}
