namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status of a fixed asset, as the fixed-asset visualization and its filter criteria carry it (no file names a member).
	/// </summary>
	public enum FixedAssetStatus
	{
	}
}
