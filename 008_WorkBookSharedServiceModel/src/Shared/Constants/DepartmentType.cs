namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Where a department row of a company comes from: the company's own departments (Company.CompDepartment) or the
	/// employee departments approved for it (web.CompanyDepartment). 056's EmployeeDbContext reports it as
	/// DepartmentTypeId. Own values: no file shows them.
	/// </summary>
	public enum DepartmentType
	{
		Company = 1,
		EmployeeDepartment = 2
	}
}
