/*
 * Request DTOs for sending mail and notifications, converting imported mails into tickets, tasks
 * or conversation comments, reading and patching mail import settings, reading mail logs, and
 * handling mail drafts. Each class pairs a Route attribute with an IReturn or IReturnVoid marker.
 * The Route attribute binds placeholders such as {Id} to the property of the same name. The marker
 * fixes the response type a typed client deserializes. The classes hold no logic or shared state,
 * and the ApiMember attributes only describe members in the API metadata, so whether a field is
 * really required is decided by the service that handles the request.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    /// <summary>
    /// From, To, CC and BCC are separate MailAddress members, and nothing here initialises them, so
    /// any list left out of the body arrives as null rather than empty.
    /// </summary>
    [Route("/mail/send", Verbs = "POST", Summary = "Sends an e-mail")]
    public class SendMailRequest : IReturnVoid
    {
        [ApiMember(Name = "From", Description = "From address for the mail")]
        public MailAddress From { get; set; }

        [ApiMember(Name = "To", Description = "Addresses the mail should be send to")]
        public List<MailAddress> To { get; set; }

        [ApiMember(Name = "CC", Description = "Addresse the mail should be carbon coppied to")]
        public List<MailAddress> CC { get; set; }

        [ApiMember(Name = "BCC", Description = "Address the mail should be blind carbon coppied to")]
        public List<MailAddress> BCC { get; set; }

        [ApiMember(Name = "Subject", Description = "Subject of the mail")]
        public string Subject { get; set; }

        [ApiMember(Name = "Body", Description = "Body of the mail")]
        public string Body { get; set; }

        [ApiMember(Name = "BodyIsHtml", Description = "If the body string is html")]
        public bool BodyIsHtml { get; set; }

        /// <summary>
        /// ReferenceKey and ReferenceType are both int?, so a client may leave them out and they
        /// bind as null rather than 0.
        /// </summary>
        [ApiMember(Name = "ReferenceKey", Description = "Reference key of the mail")]
        public int? ReferenceKey { get; set; }

        [ApiMember(Name = "ReferenceType", Description = "Reference type of the mail")]
        public int? ReferenceType { get; set; }

        /// <summary>
        /// SendAsync is a plain bool, so leaving it out binds false, the case the description gives
        /// as sending right away.
        /// </summary>
        [ApiMember(Name = "SendAsync", Description = "If the mail should be queued for delivery instead of send right away")]
        public bool SendAsync { get; set; }
    }

    /// <summary>
    /// ReferenceType and ReferenceId come from the path, so POST /mail/notification/5/send/120
    /// binds ReferenceType 5 and ReferenceId 120. The receiving user, language and deep link travel
    /// in the body.
    /// </summary>
    [Route("/mail/notification/{ReferenceType}/send/{ReferenceId}", Verbs = "POST")]
    public class MailNotificationSendRequest : IReturnVoid
    {
        [ApiMember(Name = "ReferenceType", IsRequired = true, ParameterType = "Path", DataType = "Int32",
                     Description = "The reference type of the e-mail notification text, see enum 876.")]
        public int ReferenceType { get; set; }

        [ApiMember(Name = "ReferenceId", IsRequired = true, ParameterType = "Path", DataType = "Int32",
                     Description = "The Id of the record that this e-mail notification concerns.")]
        public int ReferenceId { get; set; }

        /// <summary>
        /// ReceivingUserId is a non-nullable int, so a body that omits it binds 0.
        /// </summary>
        [ApiMember(Name = "ReceivingUserId", IsRequired = true, ParameterType = "Body", DataType = "Int32",
                     Description = "The ID of the user to send the notification mail to.")]
        public int ReceivingUserId { get; set; }

        /// <summary>
        /// LanguageId is int?, so a body without it binds null, which is the case the description's
        /// fallback from system default language to user language covers.
        /// </summary>
        [ApiMember(Name = "LanguageId", IsRequired = true, ParameterType = "Body", DataType = "Int32",
                     Description = "The language Id to send the notification mail in. Defaults to system default language if not provided, if that isn't set the user's language will be used.")]
        public int? LanguageId { get; set; }

        [ApiMember(Name = "DeepLink", IsRequired = false, ParameterType = "Body", DataType = "Guid String",
                     Description = "Provide a custom deep link, if not provided the API will automatically create the deep link based on the reference type and reference id, you can create DeepLinks via the InsertDeepLinkRequest")]
        public string DeepLink { get; set; }
    }

    /// <summary>
    /// Id comes from the path and every other option from the query string or body as its ApiMember
    /// states. The created ticket comes back in the shape of the Task DTO, which is the same return
    /// type the task conversion uses. JobId is a plain int, so an omitted job binds 0, while most
    /// other ticket fields are nullable and stay null when not sent.
    /// </summary>
    [Route("/mail/import/{Id}/convert/ticket", Verbs = "PUT", Summary = "Convert a imported mail to ticket")]
    public class MailImportConvertToTicketRequest : IReturn<Shared.ServiceModel.DTO.Task.Task>
    {
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Archive is bool?, so an omitted value (null) can be told apart from an explicit false,
        /// and the description gives true as the behaviour for null.
        /// </summary>
        [ApiMember(Name = "Archive", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "Should the mail be archived, this means that the mail can not be imported again. Default is true")]
        public bool? Archive { get; set; }

        [ApiMember(Name = "Briefing", DataType = "string", IsRequired = false, ParameterType = "query", Description = "The breifing text")]
        public string Briefing { get; set; }
        /// <summary>
        /// The resource id of the resource that becomes the author of this ticket
        /// </summary>
        [ApiMember(Name = "AuthorId", Description = "The resource id to become author of this ticket. Default to current user", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? AuthorId { get; set; }
        /// <summary>
        /// The name of the ticket
        /// </summary>
        [ApiMember(Name = "Name", Description = "The name of the ticket.", IsRequired = false, ParameterType = "body", DataType = "String")]
        public string Name { get; set; }
        /// <summary>
        /// The id of the job that this ticket is associated with
        /// </summary>
        [ApiMember(Name = "JobId", Description = "The job id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }
        /// <summary>
        /// The id of the team that this ticket is associated with.
        /// </summary>
        [ApiMember(Name = "TeamId", Description = "The team id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? TeamId { get; set; }
        /// <summary>
        /// The id of the type that this ticket is associated with.
        /// </summary>
        [ApiMember(Name = "TypeId", Description = "The ticket type id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? TypeId { get; set; }
        /// <summary>
        /// The id of the category that this ticket is associated with.
        /// </summary>
        [ApiMember(Name = "CategoryId", Description = "The category type id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? CategoryId { get; set; }
        /// <summary>
        /// The id of the priority that this ticket is associated with.
        /// </summary>
        [ApiMember(Name = "PriorityId", Description = "The priority id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? PriorityId { get; set; }
        /// <summary>
        /// The deadline end date where this ticket is associated with
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "The deadline end date of the ticket.", IsRequired = false, ParameterType = "body", DataType = "string", Format = "date-time")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// EndTime, StartTime, StartDate and the plan, phase and activity members below are read
        /// from the query string, while the ticket fields above come from the body, so one PUT
        /// mixes both sources.
        /// </summary>
        [ApiMember(Name = "EndTime", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query")]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// The resource id of the ticket responsible
        /// </summary>
        [ApiMember(Name = "ResponsibleResourceId", Description = "The resource id of the ticket responsible.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? ResponsibleResourceId { get; set; }
        /// <summary>
        /// The resource id of the assigned ticket resolver responsible
        /// </summary>
        [ApiMember(Name = "AssignedResourceId", Description = "The resource id of the assigned ticket resolver responsible.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? AssignedResourceId { get; set; }
        /// <summary>
        /// The id of the service line that this ticket is potentially aligned with.
        /// </summary>
        [ApiMember(Name = "ServiceLineId", Description = "The service line id, aligning the ticket with a serviceline.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? ServiceLineId { get; set; }
        /// <summary>
        /// The id of the status that this ticket is currently associated with
        /// </summary>
        [ApiMember(Name="StatusId", Description = "The id representing the current status of the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format="int32")]
        public int? StatusId { get; set; }
        /// <summary>
        /// The amount of hours left when reaching the day of the deadline date.
        /// </summary>
        [ApiMember(Name = "Hours", Description = "The amount of hours left when reaching the day of the deadline date, defaults to 0.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public decimal? Hours { get; set; }

        [ApiMember(Name = "StartTime", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query")]
        public DateTime? StartTime { get; set; }

        [ApiMember(Name = "StartDate", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// ConversationComment is a separate member from Briefing, so the first conversation text
        /// and the briefing text can differ.
        /// </summary>
        [ApiMember(Name = "ConversationComment", Description = "The text that will be added to the first conversation.", IsRequired = false, ParameterType = "body", DataType = "String")]
        public string ConversationComment { get; set; }

        /// <summary>
        /// PlanId and PhaseNumber are both nullable. PlaceLast's description refers to the same
        /// phase, which ties it to the phase chosen here.
        /// </summary>
        [ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? PlanId { get; set; }

        [ApiMember(Name = "PhaseNumber", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? PhaseNumber { get; set; }

        [ApiMember(Name = "TaskName", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string TaskName { get; set; }

        /// <summary>
        /// Alias, from ServiceStack.DataAnnotations, gives ActivityId the alternate name AId for
        /// mappings that honour that attribute. The ApiMember name shown in metadata stays
        /// ActivityId.
        /// </summary>
        [Alias("AId")]
        [ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? ActivityId { get; set; }

        [ApiMember(Name = "WorkDays", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? WorkDays { get; set; }

        /// <summary>
        /// ResourceId is a plain int here, so a request without it binds 0. In the task conversion
        /// request the same member is int? and stays null instead.
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "BookingLevel", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? BookingLevel { get; set; }

        [ApiMember(Name = "AllowUseOffday", DataType = "boolean", IsRequired = false, ParameterType = "query")]
        public bool? AllowUseOffday { get; set; }

        /// <summary>
        /// ResponsibleId is read from the query string and ResponsibleResourceId from the body.
        /// They are two distinct properties, so a client may send either one or both.
        /// </summary>
        [ApiMember(Name = "ResponsibleId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "Id of the responsible Resource")]
        public int? ResponsibleId { get; set; }

        /// <summary>
        /// PlaceLast is a non-nullable bool, so omitting it binds false.
        /// </summary>
        [ApiMember(Name = "PlaceLast", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If true, the new created task will be placed after the latest in the same phase")]
        public bool PlaceLast { get; set; }

        [ApiMember(Name = "CostingCodeId", Description = "The costing code to use for the new ticket", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? CostingCodeId { get; set; }
    }

    /// <summary>
    /// The path differs from the ticket conversion only in its final segment. Here JobId is
    /// required, every scheduling option comes from the query string, and the created task is
    /// returned as the Task DTO.
    /// </summary>
    [Route("/mail/import/{Id}/convert/task", Verbs = "PUT", Summary = "Convert a imported mail to task")]
    public class MailImportConvertToTaskRequest : IReturn<Shared.ServiceModel.DTO.Task.Task>
    {
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// JobId is a non-nullable int, so a query string without it binds 0.
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int JobId { get; set; }

        [ApiMember(Name = "Archive", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "Should the mail be archived, this means that the mail can not be imported again. Default is true")]
        public bool? Archive { get; set; }

        [ApiMember(Name = "Briefing", DataType = "string", IsRequired = false, ParameterType = "query", Description = "The breifing text")]
        public string Briefing { get; set; }

        [ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? PlanId { get; set; }

        [ApiMember(Name = "PhaseNumber", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? PhaseNumber { get; set; }

        [ApiMember(Name = "TaskName", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string TaskName { get; set; }

        /// <summary>
        /// Alias gives ActivityId the same alternate name AId as on the ticket conversion request.
        /// </summary>
        [Alias("AId")]
        [ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? ActivityId { get; set; }
        [ApiMember(Name = "StartDate", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query")]
        public DateTime? StartDate { get; set; }

        [ApiMember(Name = "WorkDays", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? WorkDays { get; set; }

        [ApiMember(Name = "EndDate", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query")]
        public DateTime? EndDate { get; set; }

        [ApiMember(Name = "StartTime", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query")]
        public DateTime? StartTime { get; set; }

        [ApiMember(Name = "EndTime", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query")]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Alias gives PriorityId the alternate name PriorityID, which differs only in letter case,
        /// for mappings that honour the attribute.
        /// </summary>
        [Alias("PriorityID")]
        [ApiMember(Name = "PriorityId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? PriorityId { get; set; }

        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int? ResourceId { get; set; }
        /// <summary>
        /// Hours is decimal? while the metadata advertises a double, so a value such as 7.5 in the
        /// query string binds as the decimal 7.5.
        /// </summary>
        [ApiMember(Name = "Hours", DataType = "number", Format = "double", IsRequired = false, ParameterType = "query")]
        public decimal? Hours { get; set; }

        [ApiMember(Name = "BookingLevel", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? BookingLevel { get; set; }

        [ApiMember(Name = "AllowUseOffday", DataType = "boolean", IsRequired = false, ParameterType = "query")]
        public bool? AllowUseOffday { get; set; }
        [ApiMember(Name = "ResponsibleId",DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "Id of the responsible Resource")]
        public int? ResponsibleId { get; set; }
        /// <summary>
        /// PlaceLast is a non-nullable bool, so leaving it out binds false, as on the ticket
        /// conversion.
        /// </summary>
        [ApiMember(Name = "PlaceLast",DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If true, the new created task will be placed after the latest in the same phase")]
        public bool PlaceLast { get; set; }

        [ApiMember(Name = "CostingCodeId", Description = "The costing code to use for the new task", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? CostingCodeId { get; set; }
    }
    /// <summary>
    /// AuthorId and JobId both travel in the POST body, and the result is wrapped in a
    /// GenericBoolResponse rather than returned as a bare bool.
    /// </summary>
    [Route("/mail/import/author/access", Verbs = "POST", Summary = "Grants a ticket author access to a job team. Returns if the author has job access.")]
    public class MailImportGrantAuthorAccessRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(Name = "AuthorId", Description = "The author id to add to a job team", IsRequired = true, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int AuthorId { get; set; }
        [ApiMember(Name = "JobId", Description = "The job id associated with the ticket.", IsRequired = true, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// The target conversation can be given by ConversationId or by the ReferenceType and
    /// ReferenceId pair. All three are nullable, so the handler decides what happens when several
    /// of them, or none, are sent.
    /// </summary>
    [Route("/mail/import/{Id}/convert/conversation/comment", Verbs = "PUT", Summary = "Convert a imported mail to conversation comment")]
    public class MailImportConvertToConversationCommentRequest : IReturn<ConversationsCommentsDTO>
    {
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "ConversationId", Description = "The id of the conversation where the comment should be made", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? ConversationId { get; set; }

        [ApiMember(Name = "ReferenceType", Description = "The ReferenceType of the conversation where the comment should be made", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? ReferenceType { get; set; }

        [ApiMember(Name = "ReferenceId", Description = "The ReferenceId of the conversation where the comment should be made", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// Private and AddMailCC are bool?. Their descriptions treat null the same as false, giving
        /// a public comment with no CC addresses copied.
        /// </summary>
        [ApiMember(Name = "Private", Description = "Make the comment private, if not set then it will make the comment public", IsRequired = false, ParameterType = "body", DataType = "boolean")]
        public bool? Private { get; set; }

        [ApiMember(Name = "AddMailCC", Description = "Add cc from the mail to the conversation. If not set then they will not be added", IsRequired = false, ParameterType = "body", DataType = "boolean")]
        public bool? AddMailCC { get; set; }

        [ApiMember(Name = "CommentText", Description = "The text that should be used to overwrite the original mail text", IsRequired = false, ParameterType = "body", DataType = "string")]
        public string CommentText { get; set; }
    }

    /// <summary>
    /// Restrict with VisibilityTo set to RequestAttributes.None hides this request from
    /// ServiceStack's metadata listings, while the route itself stays mapped.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Route("/mail/import/update/ticket/conversation", Verbs = "POST", Summary = "Update the ticket conversation comment for newly converted tickets.")]
    public class MailImportUpdateTicketConversationRequest : IReturnVoid
    {
        /// <summary>
        /// Both ids travel in the POST body rather than the path.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "TicketId", Description = "Id of the newly created ticket", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TicketId { get; set; }
    }

    /// <summary>
    /// Hidden from metadata in the same way as the ticket variant. Binding uses the property name
    /// TaskId, and the ApiMember Name only labels the member in metadata.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Route("/mail/import/task/create/conversation", Verbs = "POST", Summary = "Create the first conversation on the newly created task")]
    public class MailImportCreateTaskConversationRequest : IReturnVoid
    {
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "TicketId", Description = "Id of the newly created task", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TaskId { get; set; }
    }

    /// <summary>
    /// Id is int? and has no ApiMember, so it does not appear in the metadata, and a GET without it
    /// binds null.
    /// </summary>
    [Route("/mail/import/setting", Verbs = "GET", Summary = "Gets the mail import settings for the current user")]
    public class MailImportSettingRequest : IReturn<MailImportSettingsView>
    {
        public int? Id { get; set; }
    }

    /// <summary>
    /// Binding uses the property name Id, and RessID is only the label shown in the metadata.
    /// Leaving it out binds null.
    /// </summary>
    [Route("/mail/import/settings", Verbs = "Get", Summary = "Gets all the mail import settings for all users")]
    public class MailImportSettingsRequest : IReturn<List<MailImportSettingsView>>
    {
        [ApiMember(Name = "RessID", Description = "Ress ID", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }
    }

    /// <summary>
    /// Patch maps strings to strings, so every value, including numeric or boolean settings,
    /// arrives as text that whatever applies the patch must convert. The updated MailImportSettings
    /// is returned.
    /// </summary>
    [Route("/mail/import/setting", Verbs = "PATCH", Summary = "Updates the mail import settings for a user")]
    public class MailImportSettingPatchRequest : IReturn<MailImportSettings>
    {
        [ApiMember(Name = "Patch", ParameterType = "Query", Description = "The patch object for a MailImportSettings", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// MailLogs is itself the request type and returns a list of MailLog. Every filter except From
    /// is optional in the metadata.
    /// </summary>
    [Route("/settings/advanced/maillogs",
        Verbs = "Get",
        Summary = "Get all mail logs")]
    public class MailLogs : IReturn<List<MailLog>>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource ID", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "From", DataType = "string", Description = "Sender of Email", IsRequired = true)]
        public string From { get; set; }

        [ApiMember(Name = "To", DataType = "string", Description = "Recipient of Email", IsRequired = false)]
        public string To { get; set; }

        [ApiMember(Name = "Subject", DataType = "string", Description = "Email Subject", IsRequired = false)]
        public string Subject { get; set; }

        [ApiMember(Name = "SmtpResult", DataType = "string", Description = "Error Code", IsRequired = false)]
        public string SmtpServerName { get; set; }

        [ApiMember(Name = "SmtpResult", DataType = "string", Description = "Error Code", IsRequired = false)]
        public string SmtpResult { get; set; }

        /// <summary>
        /// StartDate and EndDate are DateTime?, so either bound of the range can be left open by
        /// omitting it.
        /// </summary>
        [ApiMember(Name = "StartDate", DataType = "string", Description = "Start of Date", IsRequired = false, Format = "date-time")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// The description makes EndDate exclusive, so a one-day window is StartDate at midnight of
        /// that day and EndDate at midnight of the next day.
        /// </summary>
        [ApiMember(Name = "EndDate", DataType = "string", Description = "End of Date - not including", IsRequired = false, Format = "date-time")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// LimitedData is bool?, so null, false and true can be told apart. An explicit true asks
        /// to skip slow fields such as the body.
        /// </summary>
        [ApiMember(Name = "LimitedData", Description = "Avoid loading data like body, which takes a long time to retrieve", DataType = "boolean", IsRequired = false)]
        public bool? LimitedData { get; set; }

    }

    /// <summary>
    /// The placeholder is lower-case {id} while the property is Id. ServiceStack matches path
    /// variables to properties case-insensitively, so /settings/advanced/maillog/7 binds Id 7.
    /// </summary>
    [Route("/settings/advanced/maillog/{id}",
        Verbs = "Get",
        Summary = "Get a single mail log")]
    public class MailLogRequest : IReturn<MailLog>
    {
        [ApiMember(Name = "Id", Description = "Record Id", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }
    }

    /// <summary>
    /// GET /mail/draft/12 binds Id 12 and returns one MailDraft.
    /// </summary>
    [Route("/mail/draft/{Id}", Verbs = "GET", Summary = "Get a single mail draft by Id")]
    public class MailDraftRequest : IReturn<MailDraft>
    {
        [ApiMember(Name = "Id", Description = "Id of a given mail draft", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
    /// <summary>
    /// MailDraftRequests has no properties, so every GET /mail/drafts sends the same request, and
    /// any narrowing of the returned list happens in the handler.
    /// </summary>
    [Route("/mail/drafts", Verbs = "GET", Summary = "Get a list of mail drafts")]
    public class MailDraftRequests : IReturn<List<MailDraft>>
    {
    }

    /// <summary>
    /// The route carries no Id, so the Patch map is the only input. As with the settings patch, all
    /// of its values are strings.
    /// </summary>
    [Route("/mail/draft", Verbs = "PATCH", Summary = "Updates mail draft")]
    public class MailDraftPatchRequest : IReturn<MailDraft>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Returns a bare bool rather than a response DTO, and takes the draft id from the path.
    /// </summary>
    [Route("/mail/draft/{Id}/send", Verbs = "POST", Summary = "Send a single mail draft by Id")]
    public class MailDraftSendRequest: IReturn<bool> {
        [ApiMember(Name = "Id", Description = "Id of a given mail draft", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }


    /// <summary>
    /// The whole MailDraft travels in the PUT body. IncludeSignature is bool?, so an omitted value
    /// binds null rather than false.
    /// </summary>
    [Route("/mail/draft", Verbs = "PUT", Summary = "Creates a new mail draft")]
    public class MailDraftCreateRequest : IReturn<MailDraft>
    {
        public bool? IncludeSignature { get; set; }
        public MailDraft Draft { get; set; }
    }
    /// <summary>
    /// The draft id comes from the path and the template id from the query string, for example POST
    /// /mail/draft/12/template?TemplateId=3. No response body is returned.
    /// </summary>
    [Route("/mail/draft/{Id}/template", Verbs = "POST", Summary = "Overwrite the mail draft body with the selected email template")]
    public class MailDraftOverwriteBodyWithTemplate : IReturnVoid
    {
        [ApiMember(Name = "Id", Description = "Id of a given mail draft", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// TemplateId is a non-nullable int, so a request without it binds 0.
        /// </summary>
        [ApiMember(Name = "TemplateId", Description = "Id of the template desired to use as new mail draft", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TemplateId { get; set; }
    }
}
