namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The values of the company variable EmployeeEntryAndWhereaboutEntryCutoffTime (variable 74): which hours
	/// the missing time tracking check compares. The members are the names the callers use, in the order they
	/// switch on them.
	/// </summary>
	public enum CompanyVariable74
	{
		NoCutoffiTIsALLOrNothing = 0,
		HoursRegisteredInTimeTracking = 1,
		HoursRegisteredInWhereAbout = 2
	}
}
