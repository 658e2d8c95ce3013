namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The user type of an application access role (ApplicationAccessRole.UserType), which 061's access service also
	/// compares the session's account type with. Values from the tree: 1 the portal user (061 AccessService.10.cs leaves
	/// out the roles of user type 1, "the portal user"), 2 advanced and 3 basic as the account types
	/// (UserAccountType.AdvancedUser / BasicUser); SystemAdmin is the super administrator of the session, 0
	/// (UserAccountType.Internal).
	/// </summary>
	public enum UserType
	{
		SystemAdmin = 0,
		Portal = 1,
		Advanced = 2,
		Basic = 3,
		// The names 061's AccessService.3.cs gives the same user types (as UserTypeEnum).
		AdvancedUser = Advanced,
		BasicUser = Basic
	}
}
