using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Generic update request of ExpenseEntry, used to patch DTO, see https://github.com/ServiceStack/ServiceStack/wiki/New-Api.
	/// </summary>
	[Route("/personalexpense/expenseentry", "PATCH")]
	public class PatchExpenseEntryRequest : IReturn<DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>
	{
		/// <summary>
		/// The Dictionary of properties you wish to patch in the CostEmtry.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}
}
