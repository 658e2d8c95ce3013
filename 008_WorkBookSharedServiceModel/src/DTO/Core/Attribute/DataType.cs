namespace WorkBook.Shared.ServiceModel.DTO.Core.Attribute
{
	/// <summary>
	/// The data type of an attribute (Attribute.DataType), which decides how a value given for it is checked (064
	/// PipelineActivityService: text, whole number, decimal number, date, time, a detail of the attribute, yes/no).
	/// Written from its caller; the tree shows no values, so values of their own.
	/// </summary>
	public enum DataType
	{
		LetterSequence = 1,
		WholeNumber = 2,
		DecimalNumber = 3,
		Date = 4,
		Time = 5,
		AttributeDetail = 6,
		Bool = 7
	}
}
