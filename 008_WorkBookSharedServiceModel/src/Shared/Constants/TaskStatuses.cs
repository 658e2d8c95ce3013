namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Task status ids (Task.TaskStatus, wbEnum header 118) as int constants for 016's costing code queries, which leave
	/// out closed tasks. Closed is 3: the status 095's job scheduling leaves out of its task lists (TStatus != 3), while 1
	/// is the active task the job services select.
	/// </summary>
	public static class TaskStatuses
	{
		public const int Closed = 3;
	}
}
