namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a mail draft is written about (MailDraft.ReferenceType, the wbEnum header MailImportRefType), read with its
	/// ReferenceId. Written from 047's mail services (which also call it MailArchiveReferenceType); values of their own.
	/// </summary>
	public enum MailDraftReferenceType
	{
		General = 0,
		Job = 1,
		Resource = 2,
		Pipeline = 3,
		Invoice = 4,
		ArpAccount = 5,
		Task = 6
	}
}
