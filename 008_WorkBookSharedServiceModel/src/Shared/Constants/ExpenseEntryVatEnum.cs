namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The VAT kinds of an expense entry type in a company, in the order of ExpenseEntryTypeCompany's VAT columns
	/// (VatDomestic, VatEu, VatInternational, NoVatDomestic): own values 1-4.
	/// </summary>
	public enum ExpenseEntryVatEnum
	{
		Traditional = 1,
		MoTD = 2,
		International = 3,
		NoVat = 4
	}
}
