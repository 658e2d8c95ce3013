namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status of a fixed asset, as the fixed-asset visualization and its filter criteria carry it. No file names a member:
	/// these follow the asset's dates and depreciation count (FixedAssetsHelpers.GetStatus / GetStatusPredicate), own values.
	/// </summary>
	public enum FixedAssetStatus
	{
		NotCapitalized = 1,
		Active = 2,
		FullyDepreciated = 3,
		Disposed = 4
	}
}
