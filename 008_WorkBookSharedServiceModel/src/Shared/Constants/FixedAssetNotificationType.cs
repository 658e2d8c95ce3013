namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a fixed asset notification tells of.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum FixedAssetNotificationType
	{
		Conversion = 1,
		CreateAndUpdate = 2,
		Disposal = 3,
		FixedAssetDepreciated = 4
	}
}
