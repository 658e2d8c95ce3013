namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A job's posting method for time (Job.PostMethodTime, wbEnum 4): 0 not allowed, 1 allowed, 2 needed, 3 fixed (the values
	/// JobViewVisualization.PostMethodTime documents). Manual, which 074's JobExpenditureService checks before moving hours to a
	/// job, has no value in the tree: a value of its own.
	/// </summary>
	public enum PostMethodTimeEnum
	{
		NotAllowed = 0,
		Allowed = 1,
		Needed = 2,
		Fixed = 3,
		Manual = 4
	}
}
