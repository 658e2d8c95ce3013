namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How a fixed asset is depreciated.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum DepreciationMethod
	{
		DecliningBalance = 1,
		DoubleDecliningBalance = 2,
		ReducingBalance = 3,
		StraightLine = 4,
		SumOfDigitsBalance = 5,
		SumOfYearsDigits = 6
	}
}
