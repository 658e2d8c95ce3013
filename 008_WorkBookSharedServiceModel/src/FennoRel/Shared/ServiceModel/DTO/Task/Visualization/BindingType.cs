namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
	/// <summary>
	/// Link types between Gantt items; -1 means no link.
	/// </summary>
	public enum BindingType
	{
		none = -1,
		finish_to_start = 0,
		start_to_start = 1,
		finish_to_finish = 2,
		start_to_finish = 3
	}
}
