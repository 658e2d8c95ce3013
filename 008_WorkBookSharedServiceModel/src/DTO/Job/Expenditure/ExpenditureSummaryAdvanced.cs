/*
 * Describes one row of the advanced job expense summary and carries the GetJobExpenseAdvanced name
 * in a DatabaseStoredProcedureOutput attribute. Each row pairs a job, group and currency, and
 * optionally an activity and a consumption month. It holds sale figures split by source (time,
 * material, vendor, requisition, consumption) and compares invoice, price and plan amounts. Alias
 * attributes map the abbreviated result columns onto these properties, and every figure is
 * nullable so a missing value stays null instead of becoming zero.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpenseAdvanced")]
    public class ExpenditureSummaryAdvanced
    {
        /// <summary>
        /// OrmLite binds the RowId column to Id, and PrimaryKey with AutoIncrement tells it the
        /// value is generated on the database side, not set by this class.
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

        public DateTime? ConsMonth { get; set; }
        [Alias("AID"), ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity.Id))]
        public int? ActivityId { get; set; }
        [Alias("Atxt")]
        public string ActivityText { get; set; }

        public decimal? TimeSale { get; set; }

        [Alias("MatSale")]
        public decimal? MaterialSale { get; set; }

        [Alias("VendSale")]
        public decimal? VendorSale { get; set; }

        /// <summary>
        /// The property name differs from its column's Vend prefix, and the Alias keeps the binding
        /// to VendSalePendingPOElimination. Renaming the property leaves the binding intact, while
        /// changing the alias breaks it.
        /// </summary>
        [Alias("VendSalePendingPOElimination")]
        public decimal? InvoiceSalePendingPOElimination { get; set; }

        [Alias("ReqSale")]
        public decimal? RequisitionSale { get; set; }

        public decimal? ConsSale { get; set; }

        [Alias("OpenAmt")]
        public decimal? OpenAmount { get; set; }

        [Alias("PartInvRefAmt")]
        public decimal? PartialInvoiceRefferenceAmount { get; set; }

        public decimal? RealUpDown { get; set; }

        [Alias("InvTotal")]
        public decimal? InvoiceTotal { get; set; }

        /// <summary>
        /// This lower-case name has no Alias, so it binds to a column named price.
        /// </summary>
        public decimal? price { get; set; }

        [Alias("PriceConsDiff")]
        public decimal? PriceConsDifferrence { get; set; }

        public decimal? PlanSale { get; set; }

        [Alias("PlanConsDiff")]
        public decimal? PlanConsDifference { get; set; }
    }
}
