namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Values the services share. EmployeeSetupAccessLevel is the role of the employee setup endpoints
	/// ([RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]): the administrator account type.
	/// </summary>
	public static class WorkBookStatics
	{
		public const string EmployeeSetupAccessLevel = RoleEnum.Admin;
	}
}
