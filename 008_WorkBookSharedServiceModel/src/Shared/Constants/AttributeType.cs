namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Attribute data types as 061's attribute patch names them. Whole and Decimal are the Integer and Decimal of
	/// Attribute.DataTypeAttributeEnum (the types AttributeStaticMethods.GetCorrectFormat formats); Currency,
	/// Percentage and SingleOption: own values, no file shows them.
	/// </summary>
	public static class AttributeType
	{
		public const int Whole = (int)Attribute.DataTypeAttributeEnum.Integer;
		public const int Decimal = (int)Attribute.DataTypeAttributeEnum.Decimal;
		public const int Currency = 6;
		public const int Percentage = 7;
		public const int SingleOption = 8;
	}
}
