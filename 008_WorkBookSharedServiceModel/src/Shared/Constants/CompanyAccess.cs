namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kinds of access an employee has to a company, as 009's EmployeeLogic checks the requested company access ids
	/// and 008's EmployeeAllowedCompanyVisualization carries them (AllowFinance, AllowJobAccess, AllowAccessLevel).
	/// Own values: no file shows them.
	/// </summary>
	public enum CompanyAccess
	{
		Finance = 1,
		JobAccess = 2,
		AccessLevel = 3
	}
}
