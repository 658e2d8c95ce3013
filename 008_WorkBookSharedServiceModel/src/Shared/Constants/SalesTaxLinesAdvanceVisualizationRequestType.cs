namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How SalesTaxService's sales tax line preview (SalesTaxLinesSalesVisualizationRequest.Type) reads the amount it is
	/// given: as the net amount or as the total amount including tax. The request's Type is described as
	/// "0 - sales, 1 - expenses": sales are priced net, expenses are entered as totals.
	/// </summary>
	public enum SalesTaxLinesAdvanceVisualizationRequestType
	{
		NetAmount = 0,
		TotalAmount = 1
	}
}
