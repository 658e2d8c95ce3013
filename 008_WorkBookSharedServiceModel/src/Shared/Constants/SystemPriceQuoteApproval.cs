namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Options of the system variable PriceQuoteApproval that the batch invoice logic tests: with NotTimereportingReady only
	/// approved price quotes may be invoiced by a billing plan batch. The tree shows no id: own value.
	/// </summary>
	public enum SystemPriceQuoteApproval
	{
		NotTimereportingReady = 1
	}
}
