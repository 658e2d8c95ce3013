namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approver role ids as 029's expense entry service names them. PersonaleExpenseApprover is the approver that a user
	/// adds by hand to a personal expense entry (only that user may remove it again): 30, RoleId.Approver.ID.
	/// </summary>
	public static class EmployeeRolesConstants
	{
		public const int PersonaleExpenseApprover = RoleId.Approver.ID;
	}
}
