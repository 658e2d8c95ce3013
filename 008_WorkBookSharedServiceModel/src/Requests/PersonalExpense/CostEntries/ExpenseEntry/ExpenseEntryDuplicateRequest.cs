using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// A Duplicate Request for a single cost entry record.
	/// </summary>
	[Route("/personalexpense/expenseentry/duplicate/{Id}", "PUT")]
	public class ExpenseEntryDuplicateRequest : IReturn<ExpenseEntryVisualization>
	{
		/// <summary>
		/// The Id of the cost entry record to be duplicated.
		/// </summary>
		public int Id { get; set; }
	}
}
