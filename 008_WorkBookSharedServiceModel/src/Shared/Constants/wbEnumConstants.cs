namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table for the fixed asset DTOs' enumerated columns.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public static class wbEnumConstants
	{
		public const int FixedAssetOperationType = 8001;
	}
}
