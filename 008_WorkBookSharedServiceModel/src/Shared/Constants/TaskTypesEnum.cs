namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The type of a task (JobTaskResource.TaskTypeId; 029's JobLogic.GetTaskType for the tasks of today). Written for 029's
	/// time entry visualization; no file names a member or shows a value (its task resource sum sets -10 for a task
	/// resource without a row and -1 for a sum without a task resource), so the members are the kinds GetTaskType tells
	/// apart, with own values.
	/// </summary>
	public enum TaskTypesEnum
	{
		Internal = 1,
		Customer = 2,
		Milestone = 3,
		TimeConstrained = 4,
		TimeCodes = 5,
		Planned = 6
	}
}
