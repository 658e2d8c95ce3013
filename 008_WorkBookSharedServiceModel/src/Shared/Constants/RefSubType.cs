namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The reference sub-kind of a finance posting (FinancePosting.ReferenceSubType, wbEnum header 3).
	/// Its members come with the files that name them: the tree does not show their values.
	/// </summary>
	public enum RefSubType
	{
		Sales = 1
	}
}
