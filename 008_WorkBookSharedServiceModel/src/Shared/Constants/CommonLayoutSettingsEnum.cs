namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Levels of the common layout setting (SystemVariableEnum.SvCommonLayoutSetting). The invoice service offers more
	/// editable fields of a finalized invoice at each higher level (it compares with >=). No file shows the ids: own values.
	/// </summary>
	public enum CommonLayoutSettingsEnum
	{
		UseVoucherJournalDesigner = 1,
		UseLanguageEditor = 2,
		UseLanguageEditorAndHeadline = 3
	}
}
