namespace WorkBook.Shared.Constants.Document
{
	/// <summary>
	/// What a document setting or document row refers to (its ReferenceType column). The members are the names the
	/// callers use; each has a value of its own.
	/// </summary>
	public enum DocumentReferenceType
	{
		Company = 1,
		DocumentCreationSetup = 2,
		GeneralLedgerImage = 3,
		Job = 4,
		OnSitePipeline = 5,
		Resource = 6,
		ResourcePartListPrint = 7,
		Task = 8
	}
}
