namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The sales tax method of an invoice (the SalesTaxMethodId of the sales tax setup, wbEnum SalesTaxMethodStates, enum
	/// 664) by the names the invoice logic compares. No file shows the ids: a value of its own.
	/// </summary>
	public enum SalesTaxMethodEnum
	{
		Invoice = 1,
		// The methods 087's journal entry account check tells apart: 1 and 2 take sales tax codes, 3 activity and
		// accounts receivable / payable VAT (GeneralService.m13 compares the company's method with 1, 2 and 3).
		BruttoAfterReceptionBasis = 1,
		NettoAfterInvoiceBasis = 2,
		VATAsEnteredPeriodizedBasis = 3
	}
}
