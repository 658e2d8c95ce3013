using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Mail
{
	/// <summary>
	/// A mail template (table dbo.MailTemplates, as 095's MailTemplate entity maps it): title, subject and body of
	/// a mail of one reference type, for a company or a user. Written from its callers (parts 031, 047, 080), which
	/// read it by Id, filter it by ReferenceType and CompanyId, and use Subject and AppendSignature.
	/// </summary>
	public class MailTemplates
	{
		[Alias("TemplateId")]
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }

		public int? CompanyId { get; set; }

		public int? UserId { get; set; }

		public string Title { get; set; }

		public string Subject { get; set; }

		public string Body { get; set; }

		public int? ReferenceType { get; set; }

		public bool AppendSignature { get; set; }
	}
}
