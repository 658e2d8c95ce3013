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
		start_to_finish = 3,
		// The names 055's TaskPredecessor parses link notations ("12FS+2") into; Binding.ToString
		// writes the same codes back from the members above (FS, SS, FF, SF), so these are those values.
		InvalidOrNone = none,
		FinishStart = finish_to_start,
		StartStart = start_to_start,
		FinishFinish = finish_to_finish,
		StartFinish = start_to_finish,
		// The names 055's TaskServiceBase moves linked tasks by (updateTask), the same link types.
		FinishToStart = finish_to_start,
		StartToStart = start_to_start,
		FinishToFinish = finish_to_finish,
		StartToFinish = start_to_finish
	}
}
