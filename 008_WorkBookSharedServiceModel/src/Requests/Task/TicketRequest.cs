using System;
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.Requests.Generic; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Request used to create a new ticket
    /// </summary>
    [Route("/ticket/", Verbs = "PUT", Summary = "Insert a new ticket")]
    public class TicketRequest : IReturn<DTO.Task.Task>
    {
        /// <summary>
        /// The id of the resource associated with the creation of the task,
        /// defaults to current user if the property is null, or no if user was not found
        /// </summary>
        [ApiMember(Name = "AuthorId", Description = "The resource id to become author of this ticket. Default to current user", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? AuthorId { get; set; }
        /// <summary>
        /// The name of the ticket
        /// </summary>
        [ApiMember(Name = "Name", Description = "The name of the ticket.", IsRequired = false, ParameterType = "body", DataType = "String")]
        public string Name { get; set; }
        /// <summary>
        /// The job id associated with the ticket
        /// </summary>
        [ApiMember(Name = "JobId", Description = "The job id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }
        /// <summary>
        /// The team id associated with the ticket.
        /// </summary>
        [ApiMember(Name = "TeamId", Description = "The team id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? TeamId { get; set; }
        /// <summary>
        /// The ticket type id associated with the ticket.
        /// </summary>
        [ApiMember(Name = "TypeId", Description = "The ticket type id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? TypeId { get; set; }
        /// <summary>
        /// The category type id associated with the ticket.
        /// </summary>
        [ApiMember(Name = "CategoryId", Description = "The category type id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? CategoryId { get; set; }
        /// <summary>
        /// The priority id associated with the ticket.
        /// </summary>
        [ApiMember(Name = "PriorityId", Description = "The priority id associated with the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? PriorityId { get; set; }
        /// <summary>
        /// The deadline end date of the ticket
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "The deadline end date of the ticket.", IsRequired = false, ParameterType = "body", DataType = "string", Format = "date-time")]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// The responsible resource id of the ticket
        /// </summary>
        [ApiMember(Name = "ResponsibleResourceId", Description = "The resource id of the ticket responsible.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? ResponsibleResourceId { get; set; }
        /// <summary>
        /// The assigned resource id of the ticket
        /// </summary>
        [ApiMember(Name = "AssignedResourceId", Description = "The resource id of the assigned ticket resolver responsible.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? AssignedResourceId { get; set; }
        /// <summary>
        /// The service line id
        /// </summary>
        [ApiMember(Name = "ServiceLineId", Description = "The service line id, aligning the ticket with a serviceline.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? ServiceLineId { get; set; }
        /// <summary>
        /// The status id representing the current status of the ticket
        /// </summary>
        [ApiMember(Name = "StatusId", Description = "The id representing the current status of the ticket.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? StatusId { get; set; }
        /// <summary>
        /// Estimate of hours left when reaching the ticket Deadline date
        /// </summary>
        [ApiMember(Name = "StatusId", Description = "The amount of hours left when reaching the day of the deadline date, defaults to 0.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
        public decimal? Hours { get; set; }
        /// <summary>
        /// Optional briefing text to populate the briefing field (with a datestamp prepend)
        /// </summary>
        [ApiMember(Name = "Briefing", DataType = "string", IsRequired = false, ParameterType = "query", Description = "The briefing text")]
        public string Briefing { get; set; }
        /// <summary>
        /// The (optional) flag to indicate whether to create a conversation regarding the new ticket or not. Default is true
        /// </summary>
        [ApiMember(Name = "CreateConversation", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "Defaults to true. Creates a conversation regarding the new ticket.")]
        public bool? CreateConversation { get; set; }
        /// <summary>
        /// Optionally supply a costingcode. This is required for the agents when creating a ticket through the services process
        /// </summary>
        [ApiMember(Name = "CostingCodeId", Description = "The costing code to use for the new ticket", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? CostingCodeId { get; set; }
    }
}
