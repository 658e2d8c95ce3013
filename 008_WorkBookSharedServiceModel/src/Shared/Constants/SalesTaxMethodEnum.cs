namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The sales tax method of an invoice (the SalesTaxMethodId of the sales tax setup, wbEnum SalesTaxMethodStates, enum
	/// 664) by the names the invoice logic compares. No file shows the ids: a value of its own.
	/// </summary>
	public enum SalesTaxMethodEnum
	{
		Invoice = 1
	}
}
