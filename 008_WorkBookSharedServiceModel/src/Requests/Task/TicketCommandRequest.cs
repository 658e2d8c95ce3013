/*
 * Request contracts that change a ticket's open or closed state. Both public routes take the
 * ticket id from the path and an optional status id from the query string, and both answer with a
 * bool. A third contract has no route and carries a ticket id with an optional resource id.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Models.Audit; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Route("/ticket/{Id}/close", Verbs = "POST", Summary = "Close the ticket with the provided ticket id.")]
    public class TicketCloseRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The ticket id of the ticket you wish to close.")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so the handler can tell an omitted status from an explicit one.
        /// </summary>
        [ApiMember(Name = "TicketStatusId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Set a custom ticket status after closing the ticket. Default is done.")]
        public int? TicketStatusId { get; set; }
    }

    [Route("/ticket/{Id}/open", Verbs = "POST", Summary = "Open the ticket with the provided ticket id.")]
    public class TicketOpenRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The ticket id of the ticket you wish to close.")]
        public int Id { get; set; }

        [ApiMember(Name = "TicketStatusId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Set a custom ticket status after closing the ticket. Default is done.")]
        public int? TicketStatusId { get; set; }
    }

    /// <summary>
    /// VisibilityTo = RequestAttributes.None keeps this service out of ServiceStack's metadata
    /// pages. It also has no [Route] attribute, so no custom path maps to it.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TicketOpenAssignNewAssignedResourceInternalRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The ticket id of the ticket that requires a new assigned resource.")]
        public int Id { get; set; }

        [ApiMember(Name = "AssignedResourceId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The resource to add as assigned resource.")]
        public int? AssignedResourceId { get; set; }
    }
}
