namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of resource through which a job is accessed; compared with int columns, so int constants.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public static class JobAccessResourceType
	{
		public const int Agent = 1;
		public const int BillingContact = 2;
		public const int CompanyEmployee = 3;
		public const int Customer = 4;
		public const int ProjectContact = 5;
		public const int VendorContact = 6;
	}
}
