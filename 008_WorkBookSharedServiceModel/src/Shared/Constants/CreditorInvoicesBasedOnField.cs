namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The field of a creditor invoice line that a change was based on, which decides how 087's
	/// CreditorInvoiceDetailSetVat* recalculate VAT and amounts (018's CreditorInvoiceDetailSetVATDTO passes it to the
	/// VAT procedure as an int). The tree shows some values: 018's CreditorInvoiceActivityVATLookup treats 7, 8 and 9 as
	/// the fields that do not take the activity VAT first, 087 sets 8 after a finance-account check, and
	/// CreditorInvoiceDetailSetVatEurope counts every value below CreditorAccount as based on the activity. So the
	/// activity-side fields are numbered first (None 0), CreditorAccount 7, Accounted (the finance account) 8, VAT 9, and
	/// the rest follow in the order the callers name them.
	/// </summary>
	public enum CreditorInvoicesBasedOnField
	{
		None = 0,
		Quantity = 1,
		Rate = 2,
		HourlyRate = 3,
		Net = 4,
		Totalbase = 5,
		ActivityAndCreditor = 6,
		CreditorAccount = 7,
		Accounted = 8,
		VAT = 9,
		VATRate = 10,
		VATDeductableShare = 11,
		Check = 12,
		Total = 13
	}
}
