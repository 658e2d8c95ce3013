namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Account type ranks of user groups, compared with Resource.UserAccountType, written for the build from 091's
	/// CapacityService (the department capacity lists the employees below the project resource managers). No file shows
	/// the rank: the PO user, the first account type above the product's ordinary users (see UserAccountType).
	/// </summary>
	public enum UserRoleGroup
	{
		ProjectResourceManagers = UserAccountType.POUser,
	}
}
