namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The visibility of a company department (Company.CompDepartment.VISIBLE); 056's EmployeeDbContext shows a
	/// department by default when it is Active. Own value: no file shows it.
	/// </summary>
	public enum VisibilityTypes
	{
		Active = 1
	}
}
