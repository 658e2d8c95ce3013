namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Values of the PriceActivityText system variable (SystemVariableEnum.PriceActivityText), which decides how a price quote
	/// line's text is made when its activity or resource changes (JobPriceActivityService.2's patch): from the activity name,
	/// the resource name, both, or only what the user types. No file shows the stored numbers; these are own values.
	/// </summary>
	public enum PriceActivityTextSettingType
	{
		UserGenerated = 0,
		UserOnly = 1,
		ActivityOnly = 2,
		ClientOnly = 3
	}
}
