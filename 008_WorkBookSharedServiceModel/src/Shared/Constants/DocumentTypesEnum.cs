namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The type of a document creation setup (DocumentCreationSetup.Type), compared cast to int by 031's DocumentService.
	/// Values as the DTO describes them: 1 is briefing (rich text), 2 is file (a stored blob).
	/// </summary>
	public enum DocumentTypesEnum
	{
		RichText = 1,
		Blob = 2
	}
}
