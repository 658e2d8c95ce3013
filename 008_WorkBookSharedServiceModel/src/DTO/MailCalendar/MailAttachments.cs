/*
 * Describes one attachment of a mail draft and is the request DTO for PUT, POST and DELETE on
 * /mail/draft/{DraftId}/attachment. IReturn<MailAttachments> declares that the same type comes
 * back as the response. The route's DraftId binds to the DraftId property, which points to
 * MailDraft.Id.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	[Route("/mail/draft/{DraftId}/attachment", Verbs = "PUT", Summary = "Adds a new mail draft attachment")]
	[Route("/mail/draft/{DraftId}/attachment", Verbs = "POST", Summary = "Updates an existing mail draft attachment")]
	[Route("/mail/draft/{DraftId}/attachment", Verbs = "DELETE", Summary = "Delete an existing mail draft attachment")]
	public class MailAttachments : IReturn<MailAttachments>
	{		
		/// <summary>
		/// Stored in column AttachmentId. OrmLite leaves it out of inserts and the database assigns
		/// it.
		/// </summary>
		[AutoIncrement, Alias("AttachmentId"), PrimaryKey]
		public int Id { get; set; }

		[ForeignKeyInformation(typeof(MailDraft), nameof(MailDraft.Id))]
		public int DraftId { get; set; }

		public string Name { get; set; }

		public string Type { get; set; }

		public bool UploadDone { get; set; }

		public int Size { get; set; }
		
	}
}
