namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Resource type ids (Resource.TypeId, a short) under the names 074's purchase order verification compares them with:
	/// the values of ResourceTypeEnum.
	/// </summary>
	public static class EmployeeResourceType
	{
		public const int EMPLOYEE = ResourceTypeEnum.Employee;
		public const int CONTACT = ResourceTypeEnum.Contact;
	}
}
