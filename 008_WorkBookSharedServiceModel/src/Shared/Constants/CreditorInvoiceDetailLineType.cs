namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A creditor invoice line's LineType (wbEnum 371). Values from the built line type patch (CreditorInvoiceService.30):
	/// 3 is the VAT line, 4 the fixed asset line, and 2, 3 and 4 take the company's finance activity VAT (the lines without
	/// project entry), so 1 is the line with project entry and 2 the operating line. The detail patch (CreditorInvoiceService.19)
	/// names the same four values in another way, by position: its Account line takes every change (1), its Anticipated line
	/// keeps its job, activity and requisition (2, an operating line has none), its Vat line (3), and its Disbursement line keeps
	/// account and price factor as well (4, a fixed asset line carries neither).
	/// </summary>
	public enum CreditorInvoiceDetailLineType
	{
		WithProjectEntry = 1,
		WithOperatingDetails = 2,
		VatLine = 3,
		FixedAsset = 4,

		Account = WithProjectEntry,
		Anticipated = WithOperatingDetails,
		Vat = VatLine,
		Disbursement = FixedAsset
	}
}

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The line type 087's purchase order lines get (CreditorInvoiceService.19, from the left-out .9) under that name: a line
	/// carrying the order's job, activity and purchase order, so the line with project entry (1; the detail patch lets only
	/// that type take those values).
	/// </summary>
	public static class CreditorInvoiceLineType
	{
		public const int GeneralLedger = (int)CreditorInvoiceDetailLineType.WithProjectEntry;
	}
}
