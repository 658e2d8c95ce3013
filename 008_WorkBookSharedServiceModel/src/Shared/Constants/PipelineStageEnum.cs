namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Pipeline stage ids (PipelineVisualization.PipelineStage, the WBEnum list PipelineStage). Constants, not an enum:
	/// 064 compares them with the int stage without a cast and casts them elsewhere. Written from the callers; the tree
	/// shows Lead and Opportunity below the job stages (064 PipelineService.Visualizations sets stage 3 for a pipeline whose jobs
	/// are not in process and 4 when one is; PipelineService.Patch calls stage 4 the closed-win stage), so AwardedJob is 4;
	/// Lost has a value of its own.
	/// </summary>
	public static class PipelineStageEnum
	{
		public const int Undefined = 0;
		public const int Lead = 1;
		public const int Opportunity = 2;
		public const int AwardedJob = 4;
		public const int Lost = 6;
		public const int DatenabgleichNAJ_abgeschlossen_2 = 5;
	}
}
