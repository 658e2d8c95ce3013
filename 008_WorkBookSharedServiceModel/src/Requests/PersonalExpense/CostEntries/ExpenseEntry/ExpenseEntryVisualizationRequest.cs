using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Request to load a single cost entry record by its Id. Returns every property adding hours and day for the given cost entry.
	/// </summary>
	[Route("/personalexpense/visualization/expenseentry/", Verbs = "GET")]
	public class ExpenseEntryVisualizationRequest : IReturn<ExpenseEntryVisualization>
	{
		/// <summary>
		/// The Id of the cost entry record requested.
		/// </summary>
		public int Id { get; set; }
	}
}
