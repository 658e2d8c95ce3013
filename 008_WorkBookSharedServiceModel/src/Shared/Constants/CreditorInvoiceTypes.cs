namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The voucher type of a creditor invoice (CreditorInvoice.VoucherType). The tree compares the type with 1 (an
	/// invoice, calculated from its total once closed), 2 (a type whose lines cannot be changed) and 5 (lines lose their
	/// VAT ids); no file gives the names' values, so: Default 0, Invoice 1, CreditNote 2, FreightNote 3, VATEntry 4,
	/// DomesticCreditNoTax (self assessment, no VAT) 5, InvoicePretax 6.
	/// </summary>
	public enum CreditorInvoiceTypes
	{
		Default = 0,
		Invoice = 1,
		CreditNote = 2,
		FreightNote = 3,
		VATEntry = 4,
		DomesticCreditNoTax = 5,
		InvoicePretax = 6
	}
}
