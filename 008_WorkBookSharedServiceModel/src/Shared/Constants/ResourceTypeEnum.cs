namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Resource type ids (Resource.TypeId, the session's ResourceTypeId) as the services compare them. Constants, not an
	/// enum: callers compare them with the short TypeId and assign them to int members without a cast (064), others
	/// cast them to int. Values from the tree where it shows them: the resource types 1-10 of 008's ResourceType and
	/// 083's ResourceTypes (company 1, employee 2, customer 3, supplier 4, prospect 6, technical 7, media 8, other 9,
	/// contact 10) and portal users type 10 (WorkBookUserSession.PortalUser); the rest have values of their own.
	/// </summary>
	public static class ResourceTypeEnum
	{
		public const int Company = 1;
		public const int Employee = 2;
		public const int Customer = 3;
		public const int Supplier = 4;
		public const int Prospect = 6;
		public const int TechnicalResource = 7;
		public const int MediaBusiness = 8;
		public const int OtherResource = 9;
		public const int Contact = 10;
		public const int Portal = 10;
		public const int JobCustomer = 101;
		public const int Resource = 102;
		public const int Reseller = 103;
		public const int Project = 104;
		public const int Facility = 105;
		public const int Engineer = 106;
	}
}
