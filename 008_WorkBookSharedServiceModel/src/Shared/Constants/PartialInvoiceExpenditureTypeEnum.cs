namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Expenditure type of a partial invoice row (InvoicePartialInvoice.ExpenditureType, wbEnum header 345). Written
	/// from 045 ReportService (fixed expenses are the creditor invoice lines); a value of its own.
	/// </summary>
	public enum PartialInvoiceExpenditureTypeEnum
	{
		FixedExpense = 101
	}
}
