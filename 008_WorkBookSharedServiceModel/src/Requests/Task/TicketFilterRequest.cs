/*
 * Request contracts for filtering tickets, converting a ticket into a task, and managing the
 * stored default records used for quick ticket creation. The filter posts its criteria in the body
 * and gets back only the ids of matching tickets, not ticket objects. Default records can be
 * listed, read, patched and deleted. TicketCreateUsingDefaultsRequest builds a new Task from one
 * such record, with each nullable field overriding the matching stored value.
 */
using ServiceStack;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Sent as POST so all criteria travel in the body, and the response is a list of ticket ids.
    /// </summary>
    [Route("/ticket/filter", Verbs = "POST")]
    public class TicketFilterRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Plain bools cannot be absent, so an omitted flag binds as false.
        /// </summary>
        public bool ShowClosed { get; set; }
        public bool ShowOnHold { get; set; }
        public bool HideFuture { get; set; }
        public bool HideLastCommenteIsInternal { get; set; }
		public string Scope { get; set; }
		/// <summary>
		/// Both date bounds are nullable and stay null when they are not sent.
		/// </summary>
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
		/// <summary>
		/// Unlike the flags above, this one is nullable, so null, true and false are three distinct
		/// inputs.
		/// </summary>
		public bool? ShowOnlyTasksWithUnassignedBookings { get; set; }
	}

    [Route("/ticket/{Id}/convert/task", Verbs = "POST", Summary = "Convert a ticket into a task.")]
    public class ConvertTicketToTaskRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the ticket you wish to convert into a task", ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
    
    /// <summary>
    /// OnlyValid is nullable, and per its description only an explicit true narrows the list, so
    /// null and false behave alike.
    /// </summary>
    [Route("/ticket/quick/defaults", Verbs = "GET", Summary="Get all ticket default records")]
    public class TicketAllDefaultsRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Task.TicketCreateDefaults>>
    {
        [ApiMember(IsRequired = false, Name = "OnlyValid", Description = "If defined and true, only return records that have required values", DataType = "boolean")]
        public bool? OnlyValid { get; set; }
    }

    [Route("/ticket/quick/default/{Id}", Verbs = "GET", Summary="Get one ticket default record")]
    public class TicketDefaultRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Task.TicketCreateDefaults>
    {
		[ApiMember(Name = "Id", Description = "Id of ticket default record", IsRequired = true, ParameterType="path", DataType="integer", Format="int32")]
        public int Id { get; set; }
    }

	/// <summary>
	/// The route has no {Id} segment, so the request carries nothing but the Patch map of string
	/// keys to string values, all sent in the PATCH body.
	/// </summary>
	[Route("/ticket/quick/default/",	Verbs = "PATCH", Summary="Patch a ticket default record")]
	public class TicketDefaultPatchRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Task.TicketCreateDefaults>
	{
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// Shares its path with TicketDefaultRequest, and the HTTP verb decides which contract binds.
	/// </summary>
	[Route("/ticket/quick/default/{Id}", Verbs="DELETE", Summary="Delete a ticket default record")]
    public class TicketDefaultDeleteRequest : IReturn<bool>
    {
		[ApiMember(Name = "Id", Description = "Id of ticket default record", IsRequired = true, ParameterType="path", DataType="integer", Format="int32")]
        public int Id { get; set; }
    }
    
    /// <summary>
    /// PUT on /ticket/quick creates a ticket from the default record named by Id and returns it as
    /// a Task DTO. Every other member is nullable, so an omitted override stays null and the
    /// handler can tell it from one that was sent. For example, sending Id 3 with only a Title
    /// overrides just the title taken from record 3.
    /// </summary>
    [Route("/ticket/quick", Verbs = "PUT", Summary="Create ticket using defaults")]
    public class TicketCreateUsingDefaultsRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Task.Task>
    {
        [ApiMember(Name = "Id", Description = "Ticket default record id", IsRequired = true, ParameterType="body", DataType="integer", Format="int32")]
        public int Id { get; set; }

        [ApiMember(Name = "TicketTypeId", Description = "Ticket type id override", IsRequired = false, ParameterType="body", DataType="integer", Format="int32")]
        public int? TicketTypeId { get; set; }

        [ApiMember(Name = "Title", Description = "Title override", IsRequired = false, ParameterType="body", DataType="string")]
        public string Title { get; set; }

        [ApiMember(Name = "WorkDays", Description = "Work days override", IsRequired = false, ParameterType="body", DataType="integer", Format="int32")]
        public int? WorkDays { get; set; }

        [ApiMember(Name = "JobId", Description = "Job id override", IsRequired = false, ParameterType="body", DataType="integer", Format="int32")]
        public int? JobId { get; set; }

        [ApiMember(Name = "AssignedEmployeeId", Description = "Assigned employee id override", IsRequired = false, ParameterType="body", DataType="integer", Format="int32")]
        public int? AssignedEmployeeId { get; set; }

        [ApiMember(Name = "ResponsibleEmployeeId", Description = "Responsible employee id override", IsRequired = false, ParameterType="body", DataType="integer", Format="int32")]
        public int? ResponsibleEmployeeId { get; set; }

        [ApiMember(Name = "PriorityId", Description = "Priority id override", IsRequired = false, ParameterType="body", DataType="integer", Format="int32")]
        public int? PriorityId { get; set; }

        /// <summary>
        /// Decimal rather than double keeps fractional hour values such as 1.25 exact.
        /// </summary>
        [ApiMember(Name = "BookingHours", Description = "Booking hours override", IsRequired = false, ParameterType="body", DataType="number")]
        public decimal? BookingHours { get; set; }

        [ApiMember(Name = "StatusId", Description = "Status id override", IsRequired = false, ParameterType="body", DataType="integer", Format="int32")]
        public int? StatusId { get; set; }

        [ApiMember(Name = "ServiceLineId", Description = "Service line id override", IsRequired = false, ParameterType="body", DataType="integer", Format="int32")]
        public int? ServiceLineId { get; set; }

        [ApiMember(Name = "CategoryId", Description = "Category id override", IsRequired = false, ParameterType="body", DataType="integer", Format="int32")]
        public int? CategoryId { get; set; }

        [ApiMember(Name = "RemoveMetadata", Description = "Remove mentions, double mentions and tags from ticket name", IsRequired = false, ParameterType="body", DataType="boolean")]
        public bool? RemoveMetadata { get; set; }

        [ApiMember(Name = "CreateConversation", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "Defaults to true. Creates a conversation regarding the new ticket.")]
        public bool? CreateConversation { get; set; }

        /// <summary>
        /// A list of tag ids, which is null when the body omits it and so differs from an empty
        /// list.
        /// </summary>
        [ApiMember(Name = "Tags", DataType="array", IsRequired=false, ParameterType="body", Description = "tags that should be added to the ticket")]
        public List<int> Tags { get; set; }
    }
}
