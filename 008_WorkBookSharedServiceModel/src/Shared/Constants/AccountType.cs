namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The user type of an access role (ApplicationAccessRole.UserType), which picks ApplicationStructure's default
	/// access column in 092 AccessToPageAuthorizer: Administrator the advanced-user column, User the basic-user column,
	/// Portal the portal column. 084 DashboardService picks the same columns from the account type ids (advanced 2,
	/// basic 3; UserAccountType) and gives administrators (1) full access, and a session without an account type
	/// counts as 10 (portal), so those are the values.
	/// </summary>
	public enum AccountType
	{
		Administrator = 2,
		User = 3,
		Portal = 10
	}
}
