namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Languages as 058 passes them to GetMessage(messageId, LCID): English is the LCID of English (United States), 1033.
	/// </summary>
	public enum LanguageVersionEnum
	{
		English = 1033,
		// The default language of 087's debtor reminder mails (EnumLcid.UK, DebtorService.7): the FennoRel copy of the same
		// send (FennoRel DebtorService.2) defaults to 1033.
		UK = English
	}
}
