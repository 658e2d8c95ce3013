namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The state of a CallaNo import.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum CallaNoImportStatus
	{
		Confirmed = 1,
		Deleted = 2,
		Done = 3,
		Failed = 4,
		Read = 5,
		ReadyForConfirmation = 6
	}
}
