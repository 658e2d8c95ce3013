namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The source of a sales tax display line (SalesTaxVisualization.ReferenceType), under the names 087's SalesTaxExtensions
	/// uses. EXPENSE is 1, the value 087's SalesTaxService.ExpenseEntry gives the lines it builds from expense entries; the tree shows no
	/// value for CREDITOR_INVOICE, so it has a value of its own.
	/// </summary>
	public enum DocumentTypes
	{
		EXPENSE = 1,
		CREDITOR_INVOICE = 2
	}
}
