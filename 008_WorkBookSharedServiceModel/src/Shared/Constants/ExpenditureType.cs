namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Expenditure types (InvoicePartialInvoice.ExpenditureType, the ExpType of the invoice expenditure rows): 1 hours, 2 material,
	/// 4 external expenses / purchases — the ids 095's invoice domain service sums as AmtHrs, AmtMat and AmtExtExp and 077's
	/// invoice handler reads as vendor invoice lines.
	/// </summary>
	public enum ExpenditureType
	{
		TimeEntry = 1,
		CostEntry = 2,
		Purchase = 4
	}
}
