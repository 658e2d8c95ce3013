using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{

	/// <summary>
	/// A Delete Cost Entry Request.
	/// </summary>
	[Route("/personalexpense/expenseentry/{Id}/", "DELETE")]
	public class DeleteExpenseEntryRequest : IReturn<bool>
	{
		/// <summary>
		/// The Id of the cost entry record you are wishing to delete from the database.
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Changed behavior to be default if omitted. If true, a check will be performed if all bookings are approved. If that is the case, the chat follow-up will be removed.
		/// Can only be used by administrators.
		/// </summary>
		[ApiMember(Name = "SkipConversationRemovalCheck", DataType = "boolean", Description = "Whether to skip the check for if all bookings has been approved to remove the follow-up conversation.", IsRequired = false)]
		public bool? SkipConversationRemovalCheck { get; set; }
	}
}
