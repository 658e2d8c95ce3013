namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The OnlyJobSelection system variable, as 029's time entry allowed check reads it: above NoSelection, entries on a
	/// job without a task are refused when the job has a budget task (with ActiveJobPlanLowestIndex, on an active job
	/// plan). The tree shows no values: NoSelection is the unset variable (0), the other a value of its own.
	/// </summary>
	public enum WebOnlyForJobSelection
	{
		NoSelection = 0,
		ActiveJobPlanLowestIndex = 2
	}
}
