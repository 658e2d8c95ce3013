namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Access level of a role to a page or page option (ApplicationStructureAccess.Access, ApplicationStructure's
	/// default columns, ApplicationElementOptionAccess.Access). The tree gives no values: the levels are numbered in
	/// the order the names rank, None lowest (084 keeps the higher of two levels with Math.Max).
	/// </summary>
	public enum AccessLevel
	{
		None = 0,
		Restricted = 1,
		ReadOnly = 2,
		ReadWrite = 3
	}
}
