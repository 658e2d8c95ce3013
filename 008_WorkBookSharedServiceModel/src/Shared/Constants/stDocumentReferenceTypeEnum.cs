namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Reference types of stored documents (the RefType of DocumentExistRequest / DeleteDocumentRequest, an int), as
	/// 031's DocumentService names them. The tree shows 8 for a mail draft and no value for this one, so it has its own.
	/// </summary>
	public static class stDocumentReferenceTypeEnum
	{
		public const int DocumentCreationSetupRichTextDocument = 101;
	}
}
