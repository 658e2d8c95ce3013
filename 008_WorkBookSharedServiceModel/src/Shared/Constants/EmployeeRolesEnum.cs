namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approver roles of an employee on an entry: an approver added by hand has role 30, as the mileage approver
	/// inserts write it.
	/// </summary>
	public enum EmployeeRolesEnum
	{
		AdditionalApprover = 30
	}
}
