namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The operations logged on a fixed asset.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum FixedAssetOperationType
	{
		CAPITALIZED = 1,
		Capitalization = 2,
		ChangeDepreciation = 3,
		Creation = 4,
		DEPRECIATED = 5,
		Depreciation = 6,
		Disposal = 7,
		FixedAssetCapitalization = 8,
		FixedAssetsRevaluation = 9,
		GroupChange = 10,
		IMPORTED = 11,
		Revaluation = 12,
		Revaluering = 13,
		Undo = 14,
		UndoCapitalization = 15,
		UndoFixedAssetCapitalization = 16
	}
}
