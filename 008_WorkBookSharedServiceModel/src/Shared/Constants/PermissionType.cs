namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Access levels and permissions the services check or hand out (084 gives an administrator PermissionType.Admin on
	/// every widget, 074 checks CreatePlanItemPortalResource). Written from the callers; the tree shows no values, so
	/// own values (Admin above zero: a widget with access 0 is not shown).
	/// </summary>
	public enum PermissionType
	{
		Admin = 1,
		CreatePlanItemPortalResource = 2
	}
}
