namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Whether a row of 029's daily time entry list is for a significant resource of its task, and whether he booked hours.
	/// Written for it; no file shows values (own values).
	/// </summary>
	public enum SignificantResourceEnum
	{
		None = 0,
		NoHoursBooked = 1,
		WithHoursBooked = 2
	}
}
