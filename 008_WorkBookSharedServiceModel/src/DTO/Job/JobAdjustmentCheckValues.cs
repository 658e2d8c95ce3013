/*
 * Carries one row of figures for checking a job's adjustment: the job and company it belongs to, a
 * currency code, closed-sale, total sale, adjustment and partial-invoice amounts split into hours,
 * materials and expenses, proposed new adjustments, and flags for raising a dialog and requiring
 * approval. Properties map to result columns by name. Alias attributes bridge the cases where a
 * column name differs, and ForeignKeyInformation records which Job and Company ids the row points
 * at.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [DatabaseFunctionOutput("JobAdjustmentCheckValues")]
    public class JobAdjustmentCheckValues
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
        public int JobId { get; set; }

        [Alias("JobNavn")]
        public string JobName { get; set; }

        [ForeignKeyInformation(typeof(Company), nameof(Company.Id), "", 0)]
        [Alias("CompId")]
        public int CompanyId { get; set; }

        public string IsoCode { get; set; }

        /// <summary>
        /// Every amount is a nullable decimal, so a column that comes back null stays null rather
        /// than becoming zero, and callers must treat null and 0 as different cases.
        /// </summary>
        public decimal? InvoiceClosedSale { get; set; }

        public decimal? HoursClosedSale { get; set; }

        public decimal? MaterialsClosedSale { get; set; }

        public decimal? ExpensesClosedSale { get; set; }

        public decimal? TotalExpendituresSale { get; set; }

        public decimal? TotalHourSale { get; set; }

        public decimal? TotalMaterialSale { get; set; }

        public decimal? TotalExpenseSale { get; set; }

        public decimal? TotalAdjustment { get; set; }

        public decimal? TotalHourAdjustment { get; set; }

        public decimal? TotalMaterialAdjustment { get; set; }

        public decimal? TotalExpenseAdjustment { get; set; }

        /// <summary>
        /// For this partial-invoice group the Alias values, not the property names, are the column
        /// names that are read, so they must match the result columns exactly.
        /// </summary>
        [Alias("TotalPartInvSale")]
        public decimal? TotalPartielInvoiceSale { get; set; }

        [Alias("TotalPartInvHourSale")]
        public decimal? TotalPartielInvoiceHourSale { get; set; }

        [Alias("TotalPartInvMaterialSale")]
        public decimal? TotalPartielInvoiceMaterialSale { get; set; }

        [Alias("TotalPartInvExpenseSale")]
        public decimal? TotalPartielInvoiceExpenseSale { get; set; }

        [Alias("TotalPartInvSettled")]
        public decimal? TotalPartielInvoiceSettled { get; set; }

        [Alias("TotalPartInvHourSettled")]
        public decimal? TotalPartielInvoiceHourSettled { get; set; }

        [Alias("TotalPartInvMaterialSettled")]
        public decimal? TotalPartielInvoiceMaterialSettled { get; set; }

        [Alias("TotalPartInvExpenseSettled")]
        public decimal? TotalPartielInvoiceExpenseSettled { get; set; }

        public decimal? AdjustmentDifference { get; set; }

        public decimal? NewHourAdjustment { get; set; }

        public decimal? NewMaterialAdjustment { get; set; }

        public decimal? NewExpenseAdjustment { get; set; }

        /// <summary>
        /// Unlike the amounts, the dialog and approval flags are non-nullable bools and cannot hold
        /// null.
        /// </summary>
        [Alias("RaiseAdjustmentDlg")]
        public bool RaiseAdjustmentDialog { get; set; }

        public int? AdjustmentType { get; set; }

        public bool ApprovalRequired { get; set; }

        /// <summary>
        /// Approvers is kept as a plain string; nothing in this class splits or parses it.
        /// </summary>
        public string Approvers { get; set; }

        public bool OnlyCurrentUserApprovalRequired { get; set; }
    }
}
