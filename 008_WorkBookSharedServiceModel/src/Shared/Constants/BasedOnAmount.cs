namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Which amount a sales tax is calculated on.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum BasedOnAmount
	{
		Net = 1,
		Total = 2,
		BasedOnAmount = 3
	}
}
