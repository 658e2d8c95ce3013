namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Which finished background queue items are removed.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum BackgroundQueueRemove
	{
		All = 1,
		Failed = 2
	}
}
