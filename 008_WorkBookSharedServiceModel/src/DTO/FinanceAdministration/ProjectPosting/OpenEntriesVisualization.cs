/*
 * Maps FinProjectOpenEntries rows: expense entries not yet posted for a project, with job,
 * resource, approval state, quantity and sale and cost totals. No property has a key attribute, so
 * the class suits reading lists rather than keyed updates.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    [Alias("FinProjectOpenEntries")]
    public class OpenEntriesVisualization
    {
        public string Icon { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Written as Job.Job because inside this namespace a bare Job resolves to the
        /// WorkBook.Shared.ServiceModel.DTO.Job namespace, not the class.
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? JobId { get; set; }

        public string JobText { get; set; }
        /// <summary>
        /// ExpenseType and ExpenseId are non-nullable ints, so a null in either column cannot be
        /// held here.
        /// </summary>
        public int ExpenseType { get; set; }
        public int ExpenseId { get; set; }
        public string ExpenseDescription { get; set; }
        public DateTime? ExpenseDate { get; set; }
        public int? RessourceId { get; set; }
        public string RessourceName { get; set; }
        public int? ApprovalStatus { get; set; }

        [Alias("ApprovalStatusDescr")]
        public string ApprovalStatusDescription { get; set; }

        public string MissingApprovers { get; set; }

        /// <summary>
        /// Column QTY.
        /// </summary>
        [Alias("QTY")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Lower-case name with no Alias, so the column is named saleCurrencyId.
        /// </summary>
        public int? saleCurrencyId { get; set; }
        public string CurrencyName { get; set; }
        public decimal? TotalAmountSale { get; set; }
        public decimal? TotalAmountCost { get; set; }
        public DateTime? PostDate { get; set; }
    }
}
