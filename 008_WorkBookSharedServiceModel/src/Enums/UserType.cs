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
		BasicUser = Basic,
		// 091's ResourcesService.v3: the employees that share pipelines are those of an account type below Administrator
		// (the product's own users, administrator to basic user), and a new contact gets the access role of user type
		// Contact. No file shows their ids: values of their own, Administrator the first above the basic user.
		Administrator = 4,
		Contact = 5
	}
}
