namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Hidden state of a task (Task.HiddenStateId; 0 = not hidden): 058's ReminderService leaves template tasks out of the
	/// closure reminders it turns due. No file shows the id: a value of its own.
	/// </summary>
	public enum TaskHiddenStateEnum
	{
		Template = 1
	}
}
