namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The owner kinds of a stored document (RetrieveDocumentRequest/SaveDocumentRequest.RefType, an int) as 047's mail
	/// import names them. Constants, as the callers assign them to the int without a cast. Values those of 080's
	/// DocumentService access rule (RefTypeEnum, RichTextStorageReferenceTypes): 1 an imported mail, 3 a task's briefing
	/// (the description a mail becomes), 8 a mail draft, 9 the user's own document (the e-mail signature).
	/// </summary>
	public static class DocumentRefTypeEnum
	{
		public const int MailImport = (int)RefTypeEnum.Mail;
		public const int Task = RichTextStorageReferenceTypes.TaskBriefing;
		public const int MailDraft = (int)RefTypeEnum.MailDraft;
		public const int ResourceEmailSignature = (int)RefTypeEnum.UserSignature;
	}
}
