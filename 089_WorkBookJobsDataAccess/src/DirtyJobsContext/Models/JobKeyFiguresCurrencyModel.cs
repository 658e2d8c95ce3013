/*
 * Maps JobKeyFiguresCurrency, which holds one set of job figures for each job and currency. The
 * figures cover time, purchase orders, materials, vendor costs, invoices by state, adjustments,
 * expenses and project retainer amounts.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("JobKeyFiguresCurrency")]
    public class JobKeyFiguresCurrencyModel
    {
        /// <summary>
        /// JobId and CurrencyId are both primary key columns, so a row is found by the pair of job
        /// and currency.
        /// </summary>
        [Alias("JobId")]
        [PrimaryKey]
        [ForeignKeyInformation(typeof(JobModel), nameof(JobModel.Id))]
        public int JobId { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(CurrencyModel), nameof(CurrencyDTO.Id))]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Every figure is nullable, so a column with no value reads as null rather than zero, and
        /// any code that adds figures together must allow for null.
        /// </summary>
        public decimal? TimeHours { get; set; }
        public decimal? TimeSale { get; set; }
        public decimal? TimeCost { get; set; }

        public decimal? PurchaseOrderSaleRemaining { get; set; }
        public decimal? PurchaseOrderCostRemaining { get; set; }

        public decimal? MaterialNumber { get; set; }

        public decimal? MaterialSale { get; set; }
        public decimal? MaterialCost { get; set; }

        public decimal? VendorCost { get; set; }
        public decimal? VendorSale { get; set; }

        /// <summary>
        /// Invoice figures come in pairs of hours and sale, one pair each for closed, draft and
        /// approved invoices.
        /// </summary>
        public decimal? InvoiceClosedHours { get; set; }
        public decimal? InvoiceClosedSale { get; set; }
        public decimal? InvoiceDraftHours { get; set; }
        public decimal? InvoiceDraftSale { get; set; }
        public decimal? InvoiceApprovedHours { get; set; }
        public decimal? InvoiceApprovedSale { get; set; }

        /// <summary>
        /// These three properties map to ResvTime, ResvMat and ResvExtMat, so hand-written SQL and
        /// column-based filters must use those column names.
        /// </summary>
        [Alias("ResvTime")]
        public decimal? AdjustmentTime { get; set; }

        [Alias("ResvMat")]
        public decimal? AdjustmentMat { get; set; }

        [Alias("ResvExtMat")]
        public decimal? AdjustmentExternalMat { get; set; }

        public decimal? PartInvoiceAmount { get; set; }

        public decimal? TotalExpenseSale { get; set; }
        public decimal? TotalExpenseCost { get; set; }

        /// <summary>
        /// The retainer properties map to shorter columns ending in InvInternal, InvExternal and
        /// InvRemaining, while ProjectRetainerOriginalAmount keeps its own name.
        /// </summary>
        [Alias("ProjectRetainerInvInternal")]
        public decimal? ProjectRetainerInvoicedInternal { get; set; }

        [Alias("ProjectRetainerInvExternal")]
        public decimal? ProjectRetainerInvoicedExternal { get; set; }

        [Alias("ProjectRetainerInvRemaining")]
        public decimal? ProjectRetainerInvoiceRemaining { get; set; }

        public decimal? ProjectRetainerOriginalAmount { get; set; }
    }
}
