namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How a debtor gets its invoices (FinancialPartner.InvoiceDeliveryType), as 087's invoice mail (DebtorInvoiceManagementService.3)
	/// names them. Values from the other version of that handler (DebtorInvoiceManagementService.ElectronicEmail), which switches on the numbers:
	/// 1, 4, 6 report only (the paper / PDF types here), 2, 3, 5, 7, 9 electronic files only (the OIOUBL / ISO / XML types), 8 both
	/// (Email); within a group the members take the numbers in the order the switches list them.
	/// </summary>
	public enum InvoiceDeliveryTypeEnum
	{
		Paper = 1,
		IsoIk = 2,
		OIOUBL = 3,
		PaperWithNemKonto = 4,
		OIOUBLWithNemKonto = 5,
		PDF = 6,
		XML = 7,
		Email = 8,
		OIOUBLV3 = 9,
		// The Pagero delivery type that 018's DebtorInvoiceManagementRepository names (as InvoiceDeliveryTypes); no file shows its value.
		Pagero_BilagBill = 10
	}
}
