namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role ids of an approver row (ExpenseEntryApprover.RoleId and the mileage, material and subsistence approvers).
	/// Approver.ID is the role of an approver added by hand: 30, the RoleId the other approver inserts of 029 write.
	/// </summary>
	public static class RoleId
	{
		public static class Approver
		{
			public const int ID = 30;
		}
	}
}
