using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Request to load a single cost entry record by its Id. Does not return properties not in database.
	/// </summary>
	[Route("/personalexpense/expenseentry/{Id}", "GET")]
	public class ExpenseEntryRequest : IReturn<DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>
	{
		/// <summary>
		/// The Id of the cost entry record to load.
		/// </summary>
		public int Id { get; set; }
	}
}
