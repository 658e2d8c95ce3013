namespace WorkBook.Shared.ServiceModel.Enums.CrossReferences
{
	/// <summary>
	/// The dimension an entry of a settings list stands for (its DimensionReferenceNumber), as 045's report 542 reads the
	/// entries of each. No file shows the numbers; each member has a value of its own.
	/// </summary>
	public enum DimensionDetailReference
	{
		Practice = 1,
		Products = 2,
		ProjectType = 3,
		Platform = 4,
		Country = 5,
		Region = 6,
		Quality = 7,
		CustomerSegment = 8,
		CustomerGroup = 9,
		ProfitCenter = 10,
		PracticeArea = 11,
		ConsultingCenter = 12,
		Technology = 13
	}
}
