namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
	/// <summary>
	/// Gantt item kinds. Lowercase and capitalised names differ, so plan is 2 while Plan is 6.
	/// </summary>
	public enum GanttItemType
	{
		project = 0,
		job = 1,
		plan = 2,
		phase = 3,
		task = 4,
		milestone = 5,
		Plan = 6,
		Phase = 7,
		Span = 8,
		Milestone = 9
	}
}
