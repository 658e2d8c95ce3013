namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The job roles a system variable (JobsReadyForInvoicingShowRole) names as the role that sees all jobs ready for
	/// invoicing (062's follow-up visualization). The members are the names that caller uses; no file shows their
	/// values: values of their own.
	/// </summary>
	public enum JobRoleEnum
	{
		Administrator = 1,
		Executive = 2,
		CompanyLevelFinance = 3,
		JobLevelFinance = 4,
		AccountManager = 5,
		ProjectManager = 6,
		Assistant = 7
	}
}
