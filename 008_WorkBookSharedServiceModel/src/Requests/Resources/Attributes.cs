namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
	/// <summary>
	/// Parameter names and types used in the [ApiMember] annotations of the resource request DTOs:
	/// each name is the name of the property it documents.
	/// </summary>
	public static class Attributes
	{
		public const string Id = "Id";
		public const string Ids = "Ids";
		public const string ResourceId = "ResourceId";
		public const string ResourceIds = "ResourceIds";
		public const string NewResourceId = "NewResourceId";
		public const string CopyId = "CopyId";
		public const string Date = "Date";
		public const string ValidFrom = "ValidFrom";
		public const string Active = "Active";
		public const string AlwaysReturnProfile = "AlwaysReturnProfile";
		public const string OnlyAccessibleEmployees = "OnlyAccessibleEmployees";
		public const string EmployeeAccess = "EmployeeAccess";
		public const string Requests = "Requests";
		/// <summary> Data type of the Requests array of the batch create request </summary>
		public const string CapacityProfileCreateRequestArray = "Array[CapacityProfileCreateRequest]";
		/// <summary> Parameter type of a value sent in the body </summary>
		public const string BodyParameter = "body";
	}
}
