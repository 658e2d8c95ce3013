namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The value type of a custom code type (CustomCodeType.ValueType). 061's custom-code patch checks the type against
	/// the wbEnum of SystemVariableDataType, so the members take that enum's values where it has them: Boolean (YesNo,
	/// "Boolean"), Date, Integer, Number (Real). DateTime stands in no such enum: a value of its own. Bool and Decimal
	/// are the names CoreServiceCustomCode.cs gives Boolean and Number.
	/// </summary>
	public enum CustomCodeValueType
	{
		Boolean = SystemVariableDataType.YesNo,
		Date = SystemVariableDataType.Date,
		Integer = SystemVariableDataType.Integer,
		Number = SystemVariableDataType.Real,
		DateTime = 100,
		Bool = Boolean,
		Decimal = Number
	}
}
