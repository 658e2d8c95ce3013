namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approver types of an expense entry approver (ExpenseEntryApprover.RoleId). Manual (ManualAdd in another piece)
	/// is the approver added by hand: 30, as RoleId.Approver.ID.
	/// </summary>
	public enum ExpenseEntryApproverTypeEnum
	{
		Manual = RoleId.Approver.ID,
		ManualAdd = Manual
	}
}
