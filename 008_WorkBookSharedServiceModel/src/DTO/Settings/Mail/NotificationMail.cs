using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Mail
{
	/// <summary>
	/// A notification mail template: the subject and body of one kind of notification mail
	/// (ReferenceType, enumeration 876) in one language. Written from its callers (parts 031, 047,
	/// 092), which read it by Id, filter it by ReferenceType and LanguageId and fill in Subject and Body.
	/// </summary>
	public class NotificationMail
	{
		[PrimaryKey]
		public int Id { get; set; }

		public int ReferenceType { get; set; }

		public int LanguageId { get; set; }

		public string Subject { get; set; }

		public string Body { get; set; }

		/// <summary>
		/// The body under the name part 092 uses; the same text as Body, not a column of its own.
		/// </summary>
		[Ignore]
		public string MailBody { get => Body; set => Body = value; }
	}
}
