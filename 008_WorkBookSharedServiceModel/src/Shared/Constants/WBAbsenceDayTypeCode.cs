namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Absence day types (enum 339). Day types above 2 are absence days (091's capacity service), and an absence entry's
	/// day type may be no lower than Illness, so Illness is 3; Holiday takes the next value, 4 (own).
	/// </summary>
	public enum WBAbsenceDayTypeCode
	{
		Illness = 3,
		Holiday = 4
	}
}
