namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Dimension type ids (wbEnum 402) as int constants, compared with the int Scope of dimension requests. Customer = 15
	/// and Customer1 (the client group) = 28 are the values the customer group request names ("15 or 28, Enum nr 402").
	/// </summary>
	public static class DimensionTypeEnum
	{
		public const int Customer = 15;
		public const int Customer1 = 28;
	}
}
