namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kinds of notification mail (wbEnum NotificationMailReferenceType, 4099) that 047's mail notification service
	/// names; a value of its own. GeneratedAPIKey is the mail that tells of a new personal API key (092's
	/// PersonalApiKeyService, as ReferenceTypes.NotificationMail); a value of its own.
	/// </summary>
	public enum NotificationMailReferenceTypeEnum
	{
		CreditorVoucherApprovalFollowUp = 1,
		GeneratedAPIKey = 2
	}
}
