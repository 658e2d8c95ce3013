namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status of a currency revaluation (CurrencyRevaluation.StatusId). Written from 061's CurrencyService, which counts
	/// the statuses below Finalized as still open: Draft before Finalized, Cancelled after it (own values).
	/// </summary>
	public enum RevaluationStatusEnum
	{
		Draft = 1,
		Finalized = 2,
		Cancelled = 3
	}
}
