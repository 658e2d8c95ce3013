namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The tables a job access query always joins.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum JobAccessAlwaysJoinTabel
	{
		ContactEmployeeJobAccess = 1,
		ContactUserJobAccess = 2,
		CustomerTable = 3,
		EmployeeCompany = 4,
		JobTeam = 5,
		ResourceAccess = 6,
		TeamPersons = 7,
		answers = 8
	}
}
