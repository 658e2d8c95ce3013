namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Order of 064 PipelineService's pipeline lists (PipelineIdsPostParameters.OrderBy). Written from its caller;
	/// values of their own.
	/// </summary>
	public enum PipelineOrderByEnum
	{
		LastModification = 1,
		Alphabetically = 2
	}
}
