namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Vacation register type of a holiday absence entry. The tree shows no value, so one of its own.
	/// </summary>
	public enum WBVacationRegisterType
	{
		Holiday = 1
	}
}
