namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum enumeration table for the customer dimensions.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum DimensionHeader
	{
		CustomerType = 8201
	}
}
