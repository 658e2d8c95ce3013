namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Object types of a language layer entry (LanguageLayer.ObjectType) that the translation lists accept; their ids are
	/// the list 061's translation service checks ("Only supports 1, 2, 4, 9, 19, 21, 23"), in the order it names them.
	/// </summary>
	public enum ObjectTypeEnums
	{
		STRICode = 1,
		DocType = 2,
		ProcessingCode = 4,
		ModuleMethodBaseMessage = 9,
		TranslationHtml = 19,
		TranslationHtmlRef = 21,
		DxDataField = 23
	}

	/// <summary>The status of a translated text (LanguageLayerBasic.ChangeStatus): a user changed it. No file shows the id: 1.</summary>
	public enum ChangeStatusEnum
	{
		UserModified = 1
	}
}
