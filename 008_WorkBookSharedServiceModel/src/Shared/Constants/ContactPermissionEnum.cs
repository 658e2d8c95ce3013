namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Account types of contacts (portal users, Resource.UserAccountType); a higher value grants less. Contribute is
	/// the last that may edit job descriptions. No file shows the ids; each member has a value of its own.
	/// </summary>
	public enum ContactPermissionEnum
	{
		Contribute = 2
	}
}
