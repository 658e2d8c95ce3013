namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// VAT/tax methods of a price quote (JobPrice.VATAndTaxMethod) as 074's JobPriceService.16 names them: with Manual the
	/// requested rate is always forced, with AutoNoManual only when the same patch changes the rate. No file shows their
	/// ids (the built handler of enum 1103 knows 0 footer and 1 line); these are own.
	/// </summary>
	public enum VATAndTaxMethodEnum
	{
		Manual = 2,
		AutoNoManual = 3
	}
}
