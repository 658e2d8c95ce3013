/*
 * Records one attachment of an imported mail, keyed by column AttachmentId and linked to
 * MailImport.Id. Filesize is nullable, unlike MailAttachments.Size.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	public class MailImportAttachment
	{		
		[AutoIncrement, Alias("AttachmentId"), PrimaryKey]
		public int Id { get; set; }

		[ForeignKeyInformation(typeof(MailImport), nameof(MailImport.Id))]
		public int MailImportId { get; set; }

		public string ContentId { get; set; }

		public string ContentType { get; set; }

		public string Filename { get; set; }

		public int? Filesize { get; set; }
	}
}
