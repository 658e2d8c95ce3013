namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The page break of a job price phase (JobPricePhase.PageBreak, wbEnum JOB_PRICE_PHASE_PAGEBREAK) by the names the
	/// services use. No file shows the ids: None is 0, the value an unset int column holds.
	/// </summary>
	public enum JobPricePhasePageBreakEnum
	{
		None = 0
	}
}
