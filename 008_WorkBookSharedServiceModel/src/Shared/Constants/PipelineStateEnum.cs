namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// State of a pipeline (Pipeline.PipelineStateId); 064 PipelineService's active-only filter leaves out the archived
	/// and on-hold ones. Written from its caller; values of their own.
	/// </summary>
	public enum PipelineStateEnum
	{
		Active = 1,
		Onhold = 2,
		Archived = 3
	}
}
