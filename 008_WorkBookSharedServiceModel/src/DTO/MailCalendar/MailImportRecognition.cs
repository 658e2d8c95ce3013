/*
 * Stores one mail import recognition rule and is the request DTO for inserting rules with PUT on
 * /mail/import/recognitionrules. MailSender, MailReceiver and Subject hold text fields. The other
 * fields reference jobs, service lines, ticket types, categories, statuses and resources through
 * ForeignKeyInformation, and Active and AutoCreateTicket are plain flags.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	[Route("/mail/import/recognitionrules", Verbs = "PUT", Summary = "Insert a record to email import recognition rules")]
	public class MailImportRecognition
	{
		[AutoIncrement, Alias("RecognitionId"), PrimaryKey]
		public int Id { get; set; }

		[Alias("IsActive")]
		public bool Active { get; set; }

		[Alias("DoAutoCreateTicket")]
		public bool AutoCreateTicket { get; set; }

		[Alias("RecognitionMailFrom")]
		public string MailSender { get; set; }

		/// <summary>
		/// The column is RecognitionToFrom even though the property is MailReceiver. Keep the
		/// Alias, or reads and writes will miss the column.
		/// </summary>
		[Alias("RecognitionToFrom")]
		public string MailReceiver { get; set; }

		[Alias("RecognitionSubject")]
		public string Subject { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
		public int? JobId { get; set; }
		/// <summary>
		/// Unlike its neighbours, TeamId is non-nullable and has no ForeignKeyInformation. A
		/// request that omits it carries 0.
		/// </summary>
		public int TeamId { get; set; }
		[ForeignKeyInformation(typeof(ServiceLine), nameof(ServiceLine.Id))]
		public int? ServiceLineId { get; set; }
		[ForeignKeyInformation(typeof(TicketType), nameof(TicketType.Id))]
		public int? TicketTypeId { get; set; }
		/// <summary>
		/// TicketCategoryId and TicketStatusId are non-nullable, so an omitted value becomes 0
		/// rather than null.
		/// </summary>
		[ForeignKeyInformation(typeof(TicketCategory), nameof(TicketCategory.Id))]
		public int TicketCategoryId { get; set; }
		[ForeignKeyInformation(typeof(TicketStatus), nameof(TicketStatus.Id))]
		public int TicketStatusId { get; set; }
		[Alias("AssignedResourceId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		public int? AssignedToResourceId { get; set; }
		/// <summary>
		/// BookingHours is a non-nullable decimal, so it defaults to 0 when not sent.
		/// </summary>
		public decimal BookingHours { get; set; }

		[Alias("SlaDays")]
		public int? ServiceLevelAgreementDays { get; set; }

		/// <summary>
		/// Stored in column RecognitionPriority and nullable, so a rule may have no priority.
		/// </summary>
		[Alias("RecognitionPriority")]
		public int? Priority { get; set; }
		[Alias("TicketAuthorResourceId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		public int? AuthorId { get; set; }   //Ticket Created by 
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		public int? TaskResponsibleId { get; set; }
		[Alias("AdditionalApproverResourceId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		public int? AdditionalApproverId { get; set; }  //Additional approver
	}
}
