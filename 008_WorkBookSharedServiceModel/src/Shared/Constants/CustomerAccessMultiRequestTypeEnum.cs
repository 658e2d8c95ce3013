namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The int Type of CustomerAccessMultiRequest: Access sets every access flag of the resource, any other type the
	/// Display flag. No file shows the values: own values.
	/// </summary>
	public static class CustomerAccessMultiRequestTypeEnum
	{
		public const int Access = 1;
		public const int Display = 2;
	}
}
