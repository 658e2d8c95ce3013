namespace WorkBook.Shared.ServiceModel.Enums.CrossReferences
{
	/// <summary>
	/// The reference number of a dimension detail's cross reference (DimensionDetailXReference.ReferenceNumber, with
	/// ReferenceType 2401), as 045's report 542 reads the details of the first dimension. No file shows the numbers.
	/// </summary>
	public enum DimensionReferenceReferenceNumber
	{
		Dimension1 = 1
	}
}
