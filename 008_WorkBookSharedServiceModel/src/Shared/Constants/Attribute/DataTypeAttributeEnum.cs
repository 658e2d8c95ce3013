namespace WorkBook.Shared.Constants.Attribute
{
	/// <summary>
	/// The data type of a user-defined attribute's value (how its text is checked and formatted).
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum DataTypeAttributeEnum
	{
		Boolean = 1,
		Date = 2,
		DateTime = 3,
		Decimal = 4,
		Integer = 5
	}
}
