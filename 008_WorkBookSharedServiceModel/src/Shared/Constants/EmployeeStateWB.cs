namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The state of an employee (Employee.EmployeeStatus); report 123 keeps the employed ones. No file shows the values.
	/// </summary>
	public enum EmployeeStateWB
	{
		Employed = 1
	}
}
