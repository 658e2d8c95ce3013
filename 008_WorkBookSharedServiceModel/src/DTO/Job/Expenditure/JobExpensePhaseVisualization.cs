/*
 * Describes one row of a job's expense phase view and carries the GetJobExpensePhaseView name in a
 * DatabaseStoredProcedureOutput attribute. Each row names a job, group, phase and currency with
 * activity text and total revenue. It then sets budgets against actuals in two parallel blocks:
 * external spend with gross profit, and internal spend with contribution margin. Each block gives
 * budget, spent to date, estimate to complete, total estimate and difference. Aliases map the
 * abbreviated TD, TC, GP and CM columns.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpensePhaseView")]
    public class JobExpensePhaseVisualization
    {
        /// <summary>
        /// The RowId column is the database-generated key, so rows are told apart by position in
        /// the result, not by job or phase.
        /// </summary>
        [Alias("RowId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("JobID"), ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int? JobId { get; set; }

        public int? RowType { get; set; }

        [Alias("GroupNum")]
        public int? GroupNumber { get; set; }
        public string GroupName { get; set; }
        [Alias("PhaseNum")]
        public int? PhaseNumber { get; set; }

        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// The column is named phasename in lower case, and the alias supplies that name while the
        /// property keeps PascalCase.
        /// </summary>
        [Alias("phasename")]
        public string PhaseName { get; set; }

        [Alias("Atxt")]
        public string ActivityText { get; set; }

        public decimal? TotalRevenue { get; set; }

        [Alias("BudExternalSpent")]
        public decimal? BudgetExternalSpent { get; set; }

        [Alias("BudgetedGP")]
        public decimal? BudgetedGrossProfit { get; set; }

        [Alias("ExternalSpentTD")]
        public decimal? ExternalSpentToDate { get; set; }

        /// <summary>
        /// The alias and the property both keep the EstimatedExterntal spelling, so renaming either
        /// one breaks either the column binding or the callers that use the property.
        /// </summary>
        [Alias("EstimatedExterntalSpentTC")]
        public decimal? EstimatedExterntalSpentToComplete { get; set; }

        public decimal? TotalEstimatedExternalSpent { get; set; }

        [Alias("EstimatedGP")]
        public decimal? EstimatedGrossProfit { get; set; }

        [Alias("BudgetedExternalSpentDiff")]
        public decimal? BudgetedExternalSpentDifference { get; set; }
        public decimal? BudgetedInternalSpent { get; set; }

        [Alias("BudgetedCM")]
        public decimal? BudgetedContributionMargin { get; set; }

        [Alias("InternalSpentTD")]
        public decimal? InternalSpentToDate { get; set; }

        [Alias("EstimatedInternalSpentTC")]
        public decimal? EstimatedInternalSpentToComplete { get; set; }

        public decimal? TotalEstimatedInternalSpent { get; set; }

        [Alias("EstimatedCM")]
        public decimal? EstimatedContributionMargin { get; set; }

        [Alias("BudgetedInternalSpentDiff")]
        public decimal? BudgetedInternalSpentDifference { get; set; }

        /// <summary>
        /// This holds the TotalBudgetedDiff column as returned, and no code here derives it from
        /// the two block differences.
        /// </summary>
        [Alias("TotalBudgetedDiff")]
        public decimal? TotalBudgetedDifference { get; set; }

        /// <summary>
        /// Only the cost side of pending PO elimination appears in this view, read from the
        /// VendCostPendingPOElimination column.
        /// </summary>
        [Alias("VendCostPendingPOElimination")]
        public decimal? InvoiceCostPendingPOElimination { get; set; }
    }
}
