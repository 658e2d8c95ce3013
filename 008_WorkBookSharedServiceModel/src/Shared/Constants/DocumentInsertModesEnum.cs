namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How an uploaded document is put into a stored one (SaveDocumentRequest.InsertMode): 0, the unset value, overwrites
	/// it; the others add the upload after or before it. Values of their own.
	/// </summary>
	public enum DocumentInsertModesEnum
	{
		OverrideExisting = 0,
		AppendFile = 1,
		PrependFile = 2,
		// The mode 087's debtor reminder mail saves its body with (DocumentInsertModeEnum.Latest, DebtorService.7): the stored
		// body becomes the upload, i.e. overwritten.
		Latest = OverrideExisting
	}
}
