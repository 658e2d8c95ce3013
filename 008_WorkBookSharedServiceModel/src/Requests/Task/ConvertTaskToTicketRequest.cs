using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Convert A Task To Ticket
    /// </summary>
  
    [Route("/task/{Id}/convert/ticket", Verbs = "POST", Summary = "Convert a task into a ticket.")]
    [ApiAttribute("Convert a task to a ticket")]
    [OpenApiExport]
    public class ConvertTaskToTicketRequest : IReturn<bool>
    {
        /// <summary>
        /// Task id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
           IsRequired = true, Description = "Task id.")]
        public int Id { get; set; }

        /// <summary>
        /// Type of ticket
        /// </summary>
        [ApiMember(Name = "Type", ParameterType = "body", DataType = "integer", Format = "int32",
        IsRequired = true, Description = "Type of ticket.")]
        public int Type { get; set; }

        /// <summary>
        /// Status of the ticket
        /// </summary>
        [ApiMember(Name = "Status", ParameterType = "body", DataType = "integer", Format = "int32",
        IsRequired = true, Description = "Status of the ticket.")]
        public int Status { get; set; }

        /// <summary>
        /// Ticket category
        /// </summary>
        [ApiMember(Name = "Category", ParameterType = "body", DataType = "integer", Format = "int32",
        IsRequired = false, Description = "Ticket category.")]
        public int? Category { get; set; }

        /// <summary>
        /// Assigned for the ticket
        /// </summary>
        [ApiMember(Name = "AssignedTo", ParameterType = "body", DataType = "integer", Format = "int32",
        IsRequired = true, Description = "Assigned for the ticket.")]
        public int AssignedTo { get; set; }

        /// <summary>
        /// Resource
        /// </summary>
        [ApiMember(Name = "Responsible", ParameterType = "body", DataType = "integer", Format = "int32",
         IsRequired = true, Description = "Responsible of the ticket.")]
        public int Responsible { get; set; }

        /// <summary>
        /// Priority of ticket
        /// </summary>
        [ApiMember(Name = "Priority", ParameterType = "body", DataType = "integer", Format = "int32",
         IsRequired = true, Description = "Priority of the ticket.")]
        public int Priority { get; set; }

        /// <summary>
        /// Service line  of ticket
        /// </summary>
        [ApiMember(Name = "ServiceLine", ParameterType = "body", DataType = "integer", Format = "int32",
        IsRequired = false, Description = "Service line of the ticket.")]
        public int? ServiceLine { get; set; }
    }
}
