namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The scope (AccessScopeId of ResAccessCustUpdate) in which customer access is granted or removed. The request shows
	/// that TeamId belongs to scopes 1 and 9 (the service asks for a team with Company and Team) and CompanyId to scopes
	/// 5 and 6; the remaining members have values of their own.
	/// </summary>
	public enum ShareScope
	{
		Company = 1,
		Customer = 2,
		Project = 3,
		Account = 4,
		Department = 5,
		Employee = 6,
		Team = 9
	}
}
