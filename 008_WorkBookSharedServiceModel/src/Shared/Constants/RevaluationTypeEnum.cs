namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Type of a currency revaluation (CurrencyRevaluation.TypeId, "enum 102"): the only two that 061's CurrencyService
	/// accepts. Written from its callers; own values.
	/// </summary>
	public enum RevaluationTypeEnum
	{
		Open = 1,
		Closed = 2
	}
}
