namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approver role ids under the name one piece of 029's ExpenseEntryService uses. OneTimeApprover is the approver
	/// a user adds by hand to one entry (only that user may remove it): 30, RoleId.Approver.ID.
	/// </summary>
	public static class ApproverRoleType
	{
		public const int OneTimeApprover = RoleId.Approver.ID;
	}
}
