namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The purchase section of a job an activity serves (ActivityVisualization.JobSectionId): purchases only, or purchases
	/// and time. No file shows the ids; each member has a value of its own. Constants, not an enum: the callers compare them
	/// with an int.
	/// </summary>
	public static class JobActivitySectionEnum
	{
		public const int _Purchase = 2;
		public const int _Both = 3;
	}
}
