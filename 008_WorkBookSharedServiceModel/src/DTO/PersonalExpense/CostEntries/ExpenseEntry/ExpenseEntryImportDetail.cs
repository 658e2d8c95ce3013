using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// One line of an expense entry import. Written from its callers in this part, which refer to
	/// it as a foreign key target by Id.
	/// </summary>
	public class ExpenseEntryImportDetail
	{
		[PrimaryKey]
		public int Id { get; set; }
	}
}
