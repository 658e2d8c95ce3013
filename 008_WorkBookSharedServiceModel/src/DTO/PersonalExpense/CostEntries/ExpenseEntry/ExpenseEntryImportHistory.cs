using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// A history record of an expense entry import. Written from its callers (029 ExpenseEntryService), which list the
	/// table and read one record by its key, as ExpenseEntryImportDetail beside it.
	/// </summary>
	public class ExpenseEntryImportHistory
	{
		[PrimaryKey]
		public int Id { get; set; }
	}
}
