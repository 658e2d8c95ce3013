namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How much of a job, and through which access, a job query loads.
	/// The members are the names the callers use. Their order is what the jobs logic reads (070 JobServiceLogic, 089
	/// JobServiceDbContext): Basic (and AccessLimited, its name in 013) lies below Current; Current is the signed-in user's
	/// own access, and Link, the default of IJobServiceLogic.GetJobs where the class's default is Current, is the same;
	/// the types above Current load other resources' access (JobContactAccessRequest's ContactAccess goes the contact
	/// way, so it lies above Current). EmployeeAccess is Freelancer: JobEmployeeAccessRequest reads the employee ids of
	/// the EmployeeCompany join, which above Current only Freelancer takes. No file shows the numbers: own values.
	/// </summary>
	public enum JobAccessLoadingType
	{
		AccessLimited = 1,
		Basic = 2,
		Current = 3,
		Link = Current,
		CompanyResource = 4,
		ContactAccess = 5,
		Freelancer = 7,
		EmployeeAccess = Freelancer,
		WithStaff = 9
	}
}
