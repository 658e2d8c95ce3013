namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Pipeline stage ids (PipelineVisualization.PipelineStage, the WBEnum list PipelineStage). Constants, not an enum:
	/// 064 compares them with the int stage without a cast and casts them elsewhere. Written from the callers; the tree
	/// shows no ids, so values of their own, rising from Undefined through Lead and Opportunity to an awarded job.
	/// </summary>
	public static class PipelineStageEnum
	{
		public const int Undefined = 0;
		public const int Lead = 1;
		public const int Opportunity = 2;
		public const int AwardedJob = 3;
		public const int Lost = 4;
		public const int DatenabgleichNAJ_abgeschlossen_2 = 5;
	}
}
