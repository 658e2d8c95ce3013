namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The owner kinds of a stored document (the RefType of the document storage requests) that 047's mail service
	/// names. The values are those 080's DocumentService checks access by: 1 an imported mail (as 010's mail import
	/// agents store it), 8 a mail draft, 9 the signed-in user's own document (the signature), 10 a mail template.
	/// </summary>
	public enum RefTypeEnum
	{
		Mail = 1,
		MailDraft = 8,
		UserSignature = 9,
		MailTemplate = 10
	}
}
