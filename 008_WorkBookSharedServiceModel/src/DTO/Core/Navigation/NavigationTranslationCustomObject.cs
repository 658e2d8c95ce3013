namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// One translated text of a navigation item: the item's id and its text (084 reads them as id and value).
	/// </summary>
	public class NavigationTranslationCustomObject
	{
		public int id { get; set; }

		public string value { get; set; }
	}
}
