namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How a fixed asset is depreciated.
	/// The members are the names the callers use; 1 to 4 are the values that FixedAssetImportItem's
	/// description gives, the other two have values of their own.
	/// </summary>
	public enum DepreciationMethod
	{
		StraightLine = 1,
		ReducingBalance = 2,
		DoubleDecliningBalance = 3,
		SumOfYearsDigits = 4,
		DecliningBalance = 5,
		SumOfDigitsBalance = 6
	}
}
