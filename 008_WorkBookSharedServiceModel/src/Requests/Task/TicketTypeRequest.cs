/*
 * Request contracts for ticket types: list all, read or delete one by id, and create or update one
 * by sending a full TicketType.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Route("/ticket/types", Verbs = "GET", Summary="Get all ticket types")]
    public class TicketTypesRequest : IReturn<System.Collections.Generic.List<DTO.Task.TicketType>>
    {
    }

    [Route("/ticket/type/{Id}", Verbs = "GET", Summary="Get a single ticket type")]
    public class TicketTypeRequest : IReturn<DTO.Task.TicketType>
    {
        [ApiMember(Name="Id", IsRequired = true, ParameterType="Int", Description="The ticket type id")]
        public int Id { get; set; }
    }

    [Route("/ticket/type/{Id}", Verbs = "DELETE", Summary="Delete a ticket type")]
    public class TicketTypeDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "Int", Description = "The ticket type id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Inherits every TicketType property, so the body has the same shape as the returned DTO. PUT
    /// on /ticket/type creates and POST on the same path updates, so the verb alone tells
    /// TicketTypeInsertRequest from TicketTypeUpdateRequest.
    /// </summary>
    [Route("/ticket/type", Verbs="PUT", Summary="Create a new ticket type")]
    public class TicketTypeInsertRequest : DTO.Task.TicketType, IReturn<DTO.Task.TicketType>
    {

    }

    [Route("/ticket/type", Verbs = "POST", Summary="Update ticket type")]
    public class TicketTypeUpdateRequest : DTO.Task.TicketType, IReturn<DTO.Task.TicketType>
    {
    }
}
