/*
 * Describes one imported mail as an OrmLite row and ServiceStack DTO, and offers only DELETE on
 * /mail/import. Many properties carry an Alias that maps them to differently named columns, and
 * ApiMember metadata that documents them for the API. Properties without an Alias use their own
 * name as the column name, so renaming them changes the schema and the JSON. The fields fall into
 * three groups: header data (dates, sender, recipients, subject, priority), filing state
 * (SubFolder, Flagged and the Archived fields) and a block of Suggested* values. Every
 * Suggested*Id is tagged with ForeignKeyInformation naming the table and column it points to.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	[Route("/mail/import", Verbs = "DELETE", Summary = "Delete an existing imported mail")]
	public class MailImport
	{
		/// <summary>
		/// The sub folder names a mail import is filed under (SubFolder); 047's mail service files a sent draft under Sent.
		/// </summary>
		public static class Folders
		{
			public const string Sent = "Sent";
		}
		
		/// <summary>
		/// Stored in column MailImportId. The database assigns it on insert, and
		/// MailImportAttachment.MailImportId refers to it.
		/// </summary>
		[AutoIncrement, Alias("MailImportId"), PrimaryKey]
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the mail import.")]
		public int Id { get; set; }

		/// <summary>
		/// This property has no Alias, so its column is OwnerResourceId. It is nullable, so a row
		/// may have no owner.
		/// </summary>
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		[ApiMember(Name = "OwnerResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who serves as the owner.")]
		public int? OwnerResourceId { get; set; }

		/// <summary>
		/// This property has no Alias and stays under its own name. The Obsolete attribute makes
		/// every use of it raise a warning.
		/// </summary>
		[ApiMember(Name = "ServerMessageId", DataType = "string", Format = "string", IsRequired = false, Description = "Deprecated field. The identifier of the associated server message.")]
		[Obsolete("Replaced by UniqueMessageId (not included or used either)")]
		public string ServerMessageId { get; set; }

		/// <summary>
		/// Date (column MailDate) and DateReceived (column MailDateReceived) are separate nullable
		/// stamps, so either one may be missing without the other.
		/// </summary>
		[Alias("MailDate")]
		[ApiMember(Name = "Date", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when it was created.")]
		public DateTime? Date { get; set; }

		[Alias("MailDateReceived")]
		[ApiMember(Name = "DateReceived", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when it was received.")]
		public DateTime? DateReceived { get; set; }

		/// <summary>
		/// Sender data is kept three ways. FromEmail holds the bare address, FromDisplayName holds
		/// the name and FromDisplay holds the full line. MailFromResourceId can also link the
		/// sender to a Resource.
		/// </summary>
		[Alias("MailFromEmail")]
		[ApiMember(Name = "FromEmail", DataType = "string", Format = "string", IsRequired = false, Description = "The associated email address from which the mail came.")]
		public string FromEmail { get; set; }

		[Alias("MailSubject")]
		[ApiMember(Name = "Subject", DataType = "string", Format = "string", IsRequired = false, Description = "The subject of the mail import.")]
		public string Subject { get; set; }

		[Alias("MailPriority")]
		[ApiMember(Name = "Priority", DataType = "integer", Format = "int32", IsRequired = false, Description = "The priority of the mail import.")]
		public int? Priority { get; set; }

		/// <summary>
		/// Only To has separate address and name fields (ToEmail, ToDisplayName). Cc and Bcc exist
		/// only as these display lines.
		/// </summary>
		[Alias("MailToDisplay")]
		[ApiMember(Name = "ToDisplay", DataType = "string", Format = "string", IsRequired = false, Description = "The 'To' display line of the mail import.")]
		public string ToDisplay { get; set; }

		[Alias("MailCcDisplay")]
		[ApiMember(Name = "CcDisplay", DataType = "string", Format = "string", IsRequired = false, Description = "The 'Cc' display line of the mail import.")]
		public string CcDisplay { get; set; }

		[Alias("MailBccDisplay")]
		[ApiMember(Name = "BccDisplay", DataType = "string", Format = "string", IsRequired = false, Description = "The 'Bcc' display line of the mail import.")]
		public string BccDisplay { get; set; }

		[Alias("MailFromDisplayName")]
		[ApiMember(Name = "FromDisplayName", DataType = "string", Format = "string", IsRequired = false, Description = "The associated display name from which the mail is received.")]
		public string FromDisplayName { get; set; }

		[Alias("MailFromDisplay")]
		[ApiMember(Name = "FromDisplay", DataType = "string", Format = "string", IsRequired = false, Description = "The 'From' display line of the mail import.")]
		public string FromDisplay { get; set; }
		/// <summary>
		/// This property has no Alias, unlike the other sender fields, so its column name is
		/// MailFromResourceId.
		/// </summary>
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		[ApiMember(Name = "MailFromResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource from whom the mail came.")]
		public int? MailFromResourceId { get; set; }

		[Alias("MailToEmail")]
		[ApiMember(Name = "ToEmail", DataType = "string", Format = "string", IsRequired = false, Description = "The associated email address to which the mail is sent.")]
		public string ToEmail { get; set; }

		[Alias("MailToDisplayName")]
		[ApiMember(Name = "ToDisplayName", DataType = "string", Format = "string", IsRequired = false, Description = "The associated display name to which the mail is sent.")]
		public string ToDisplayName { get; set; }

		/// <summary>
		/// Stored in column MailSubFolder. MailImport.Folders.Sent supplies one value written here,
		/// and that text has to match exactly.
		/// </summary>
		[Alias("MailSubFolder")]
		[ApiMember(Name = "SubFolder", DataType = "string", Format = "string", IsRequired = false, Description = "The associated subfolder.")]
		public string SubFolder { get; set; }

		/// <summary>
		/// Because this is a nullable bool, a row can be unset (null) as well as true or false.
		/// </summary>
		[Alias("MailIsFlagged")]
		[ApiMember(Name = "Flagged", ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "The flag that indicates whether or not it is flagged. If true, the mail import is flagged. Otherwise, it is not.")]
		public bool? Flagged { get; set; }

		/// <summary>
		/// This is int? rather than bool, so null, zero and other numbers are all possible values.
		/// It has no Alias.
		/// </summary>
		[ApiMember(Name = "Archived", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number that indicates whether or not it is archived.")]
		public int? Archived { get; set; }

		[ApiMember(Name = "ImportDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when it was imported.")]
		public DateTime? ImportDate { get; set; }
		/// <summary>
		/// ArchivedByResourceId and ArchivedUpdateDate have no Alias, unlike the two ArchivedRef
		/// fields after them.
		/// </summary>
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		[ApiMember(Name = "ArchivedByResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the archive.")]
		public int? ArchivedByResourceId { get; set; }

		[ApiMember(Name = "ArchivedUpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the archive was last modified.")]
		public DateTime? ArchivedUpdateDate { get; set; }

		/// <summary>
		/// Read this together with ArchivedReferenceId. Type 1 with id 42 means the Job with id 42;
		/// type 5 with id 42 means the Task with id 42.
		/// </summary>
		[Alias("ArchivedRefType")]
		[ApiMember(Name = "ArchivedReferenceType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the archived reference made. 1 - Job, 2 - Resource, 3 - Pipeline, 4 - Financial partner, 5 - Task.")]
		public int? ArchivedReferenceType { get; set; }

		[Alias("ArchivedRefId")]
		[ApiMember(Name = "ArchivedReferenceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated archived reference. Record ID depending on 'ArchivedReferenceType'")]
		public int? ArchivedReferenceId { get; set; }
		/// <summary>
		/// The Suggested* properties have no Alias, so each column name equals the property name.
		/// </summary>
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		[ApiMember(Name = "SuggestedResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who was suggested.")]
		public int? SuggestedResourceId { get; set; }
		/// <summary>
		/// Written as Job.Job because Job on its own names the imported namespace, not the type.
		/// </summary>
		[ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
		[ApiMember(Name = "SuggestedJobId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated job that was suggested.")]
		public int? SuggestedJobId { get; set; }
		[ForeignKeyInformation(typeof(ResourceTeam), nameof(ResourceTeam.Id))]
		[ApiMember(Name = "SuggestedTeamId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated team that was suggested.")]
		public int? SuggestedTeamId { get; set; }
		/// <summary>
		/// Task.Task resolves to the Task type in the sibling Task namespace.
		/// </summary>
		[ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.Id))]
		[ApiMember(Name = "SuggestedTaskId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated task that was suggested.")]
		public int? SuggestedTaskId { get; set; }
		/// <summary>
		/// The Conversation namespace has no using directive, so the type is reached by its
		/// qualified name.
		/// </summary>
		[ForeignKeyInformation(typeof(Conversation.ConversationDTO), nameof(Conversation.ConversationDTO.Id))]
		[ApiMember(Name = "SuggestedConversationId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated conversation that was suggested.")]
		public int? SuggestedConversationId { get; set; }
		/// <summary>
		/// Four further Suggested fields (responsible, assignee, additional approver, ticket
		/// author) also point to Resource.Id and differ only by role.
		/// </summary>
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		[ApiMember(Name = "SuggestedTaskResponsibleId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who is responsible for the suggested task.")]
		public int? SuggestedTaskResponsibleId { get; set; }
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		[ApiMember(Name = "SuggestedAssignedResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who was the assignee suggested.")]
		public int? SuggestedAssignedResourceId { get; set; }
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		[ApiMember(Name = "SuggestedAdditionalApproverResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who was the additional approver suggested.")]
		public int? SuggestedAdditionalApproverResourceId { get; set; }
		[ForeignKeyInformation(typeof(Task.ServiceLine), nameof(Task.ServiceLine.Id))]
		[ApiMember(Name = "SuggestedServiceLineId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated service line that was suggested.")]
		public int? SuggestedServiceLineId { get; set; }
		[ForeignKeyInformation(typeof(Task.TicketType), nameof(Task.TicketType.Id))]
		[ApiMember(Name = "SuggestedTicketTypeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated ticket type that was suggested.")]
		public int? SuggestedTicketTypeId { get; set; }
		[ForeignKeyInformation(typeof(Task.TicketCategory), nameof(Task.TicketCategory.Id))]
		[ApiMember(Name = "SuggestedTicketCategoryId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated ticket category that was suggested.")]
		public int? SuggestedTicketCategoryId { get; set; }
		[ForeignKeyInformation(typeof(Task.TicketStatus), nameof(Task.TicketStatus.Id))]
		[ApiMember(Name = "SuggestedTicketStatusId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated ticket status that was suggested.")]
		public int? SuggestedTicketStatusId { get; set; }
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		[ApiMember(Name = "SuggestedTicketAuthorResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who was the ticket author suggested.")]
		public int? SuggestedTicketAuthorResourceId { get; set; }
		/// <summary>
		/// This points to wbEnum by HeaderId under the TaskPriority header, the same way the codes
		/// listed in the ApiMember text are drawn.
		/// </summary>
		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", wbEnumHeader.TaskPriority)]
		[ApiMember(Name = "SuggestedTaskPriorityId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated task priority that was suggested. Enum 117 (Task priority): 1 - High, 2 - Medium, 3 - Low.")]
		public int? SuggestedTaskPriorityId { get; set; }

		/// <summary>
		/// SuggestedBookingHours is decimal and SuggestedSlaDays is int. Neither carries
		/// ForeignKeyInformation, because both are plain amounts, not references.
		/// </summary>
		[ApiMember(Name = "SuggestedBookingHours", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated booking hours that was suggested.")]
		public decimal? SuggestedBookingHours { get; set; }

		[ApiMember(Name = "SuggestedSlaDays", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated SLA days that was suggested.")]
		public int? SuggestedSlaDays { get; set; }
		/// <summary>
		/// The lowercase p is part of both the column name and the serialized name, so changing it
		/// changes the mapping.
		/// </summary>
		[ForeignKeyInformation(typeof(JobPlan), nameof(JobPlan.Id))]
		[ApiMember(Name = "SuggestedplanId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated plan that was suggested.")]
		public int? SuggestedplanId { get; set; }
	}
}
