namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Route paths shared by request DTOs, named after their path: the words of the name are the
	/// path segments, and an ..._ID segment is the {..Id} variable of the request.
	/// </summary>
	public static class RouteKeys
	{
		public const string CAPACITY_PROFILE = "/capacity/profile";
		public const string CAPACITY_PROFILE_ID = "/capacity/profile/{Id}";
		public const string CAPACITY_PROFILE_BATCH = "/capacity/profile/batch";
		public const string CAPACITY_PROFILE_DUPLICATE = "/capacity/profile/duplicate";
		public const string CAPACITY_PROFILES_FILTER = "/capacity/profiles/filter";
		public const string RESOURCE_CAPACITY_PROFILE = "/resource/{ResourceId}/capacity/profile";
		public const string CUSTOMER_EMPLOYEES_ACCESS = "/customer/employees/access";
		public const string CUSTOMER_EMPLOYEE_ACCESS_PERMANENT = "/customer/employee/access/permanent";
		public const string CUSTOMER_EMPLOYEE_ACCESS_PERMANENT_ITEM = "/customer/employee/access/permanent/{Id}";
		public const string CUSTOMER_VISUALIZATION_CUSTOMER_ID_ACCESS_BY_EMPLOYEE_ID = "/customer/visualization/{CustomerId}/access/{EmployeeId}";
		public const string CUSTOMER_VISUALIZATION_CUSTOMER_ID_EMPLOYEES_ACCESS = "/customer/visualization/{CustomerId}/employees/access";
	}
}
