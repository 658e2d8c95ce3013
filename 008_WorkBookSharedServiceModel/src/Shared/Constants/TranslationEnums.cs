namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Object types of a language layer entry (LanguageLayer.ObjectType) that the translation lists accept: the ids 061's
	/// translation service checks ("Only supports 1, 2, 4, 9, 19, 21, 23"). A layer of a TranslationHtmlReference (its
	/// ObjectId a TranslationHtml.TranslationHtmlReferenceId) is type 23, as the element translations read it; the others
	/// take the remaining ids in the order the service names them.
	/// </summary>
	public enum ObjectTypeEnums
	{
		STRICode = 1,
		DocType = 2,
		ProcessingCode = 4,
		ModuleMethodBaseMessage = 9,
		TranslationHtml = 19,
		DxDataField = 21,
		TranslationHtmlRef = 23
	}

	/// <summary>The status of a translated text (LanguageLayerBasic.ChangeStatus): a user changed it. No file shows the id: 1.</summary>
	public enum ChangeStatusEnum
	{
		UserModified = 1
	}
}
