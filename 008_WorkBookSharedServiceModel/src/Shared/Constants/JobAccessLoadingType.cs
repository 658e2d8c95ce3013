namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How much of a job, and through which access, a job query loads.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum JobAccessLoadingType
	{
		AccessLimited = 1,
		Basic = 2,
		CompanyResource = 3,
		ContactAccess = 4,
		Current = 5,
		EmployeeAccess = 6,
		Freelancer = 7,
		Link = 8,
		WithStaff = 9
	}
}
