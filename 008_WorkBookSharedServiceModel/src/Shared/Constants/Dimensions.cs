namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Dimension numbers (DimensionJobDefault.DimensionNumber, the keys of a job's dimension values) as 074's contact job
	/// create (JobService.CreateContact) names them. CompanyDepartment, JobType, ProjectManager and AccountManager take the stored ids that
	/// 008's ScheduleDimensions gives (Department 13, JobType 17, ProjectManager 20, JobAccountManager 21), Customer the one of
	/// DimensionTypeEnum.Customer (15). The others have no id in the tree: values of their own, above every dimension id the
	/// tree shows, so that they match no stored dimension.
	/// </summary>
	public enum Dimensions
	{
		CompanyDepartment = 13,
		Customer = 15,
		JobType = 17,
		ProjectManager = 20,
		AccountManager = 21,
		Company = 101,
		Project = 102,
		ContactPerson = 103,
		CostCenter = 104,
		Invoicing = 105,
		JobCategory = 106
	}
}
