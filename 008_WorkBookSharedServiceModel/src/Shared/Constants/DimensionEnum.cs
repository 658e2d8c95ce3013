namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Built-in dimensions by id (DimensionId of dimension requests). No file shows the ids; each member has a value
	/// of its own.
	/// </summary>
	public enum DimensionEnum
	{
		Department = 1,
		JobType = 2,
		// 074's job company change (JobService.BillableAndCompany, as DimensionEnums.Orgunit) sets this dimension to the target department.
		Orgunit = Department
	}
}
