/*
 * Describes a task that can be chosen for a creditor invoice and builds its display label. The
 * label is wrapped in brackets when ValidateCostingCode is on and the task id is missing from the
 * set passed to SetValidTaskIdsForCostingCodes.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices
{
	public class CreditorInvoiceTaskVisualization
	{
		public int Id { get; set; }
		public string TaskName { get; set; }
		public string TaskNumber { get; set; }
		public int PlanId { get; set; }
		public string PhaseNumber { get; set; }
		public bool PlanActive { get; set; }
		public string PlanTitle { get; set; }
		public int PlanJobId { get; set; }
		public int? CostingCodeTaskId { get; set; }

		/// <summary>
		/// For example, TaskNumber 10, TaskName Design, no phase, Id 5 and active plan Web give "10
		/// - Design (#5) - Web". An inactive plan turns the ending into "(Web)".
		/// </summary>
		private string TaskNameTemp => $"{TaskNumber} - {TaskName}{(PhaseNumber != null ? ", " + PhaseNumber : "")} (#{Id}) - {(PlanActive ? PlanTitle : "(" + PlanTitle + ")")}";

		public string TaskNameFormatted => (IsInvalidTask ? "(" : "") + TaskNameTemp + (IsInvalidTask ? ")" : "");

		/// <summary>
		/// This stays false until a set is supplied, so with validation on, every task shows as
		/// invalid until then.
		/// </summary>
		public bool ValidCostingCode => ValidTaskIdsForCostingCodes?.Contains(Id) ?? false;

		public bool ValidateCostingCode { get; set; }

		private HashSet<int> ValidTaskIdsForCostingCodes { get; set; }

		private bool IsInvalidTask => ValidateCostingCode && !ValidCostingCode;

		public void SetValidTaskIdsForCostingCodes(HashSet<int> validTaskIdsForCostingCodes)
		{
			ValidTaskIdsForCostingCodes = validTaskIdsForCostingCodes;
		}
	}
}
