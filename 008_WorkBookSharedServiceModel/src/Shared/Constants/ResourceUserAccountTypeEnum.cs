namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A resource's account type (Resource.UserAccountType) under the names 031's cross company access patch uses: only a
	/// supervisor may change the settings access of an administrator, and a company keeps at least one supervisor with
	/// employee setup rights. 008's EmployeeCompanyVisualization.All asks for the settings access flag exactly when the
	/// employee's account type is 2 and the current user's is 1, so Supervisor is 1 and Administrator 2.
	/// </summary>
	public enum ResourceUserAccountTypeEnum
	{
		Supervisor = 1,
		Administrator = 2,
	}
}
