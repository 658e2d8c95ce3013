namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table, as some DTOs name them (see also wbEnumHeader).
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public static class WbEnumHeaders
	{
		public const int ProjectRetainerJobType = 1001;
	}
}
