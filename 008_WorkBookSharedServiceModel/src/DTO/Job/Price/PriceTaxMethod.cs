namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
	/// <summary>
	/// The VAT/tax method of a price quote (JobPrice.VATAndTaxMethod, enum 1103) that 074's quote copy (JobPriceService.Copy)
	/// compares with: Default = 1, the line method, the only one under which a quote line may carry its own rate (the line
	/// patch refuses a rate otherwise).
	/// </summary>
	public static class PriceTaxMethod
	{
		public const int Default = 1;
	}
}
