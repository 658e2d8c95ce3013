namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The network mode an inbound e-invoice came in through (stored as an int in PageroInboundInvoiceData.IntegrationMode).
	/// 086's PageroInboundInvoiceDataLogic counts 3 as production; ICreditorInvoiceDeleteLogic names None, Test and
	/// Production. None and Test take the values before it (a missing mode counts as 0 there, so 0 is no mode).
	/// </summary>
	public enum PageroIntegrationMode
	{
		None = 1,
		Test = 2,
		Production = 3
	}
}
