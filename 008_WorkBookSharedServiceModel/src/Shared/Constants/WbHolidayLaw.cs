namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The holiday law of a company (company variable HolidayLawEnum). DanishHolidayLaw = 4 is the value the vacation service
	/// reads from the company setting ("Only fetch employment holiday views where the Danish holiday law applies": Value "4").
	/// </summary>
	public enum WbHolidayLaw
	{
		DanishHolidayLaw = 4
	}
}
