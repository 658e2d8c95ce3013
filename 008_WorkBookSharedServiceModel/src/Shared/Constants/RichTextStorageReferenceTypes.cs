namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// RefTypes of the rich text storage that 080's DocumentService switches on, with the values its comments give.
	/// </summary>
	public static class RichTextStorageReferenceTypes
	{
		public const int DocumentStorage = 1;
		public const int TaskComment = 2;
		public const int TaskBriefing = 3;
		public const int JobBriefing = 5;
		public const int TemplateStorage = 7;
	}
}
