namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Kinds of navigation texts that have translations (NavigationTranslationRequest.Type). Written from the caller
	/// (084 DashboardService); own value.
	/// </summary>
	public enum TranslationTypeEnum
	{
		WidgetGroup = 1
	}
}
