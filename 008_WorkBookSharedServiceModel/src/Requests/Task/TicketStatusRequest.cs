/*
 * Request contracts for ticket statuses: list all, read one by id, and delete one by id. The last
 * two share a path and are split by HTTP verb.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Route("/ticket/statuses", Verbs="GET", Summary="Get all the types of statuses that is available for tickets.")]
    public class TaskTicketStatusesRequest : IReturn<List<DTO.Task.TicketStatus>>
    {
    }

    [Route("/ticket/status/{Id}", Verbs="GET", Summary="Delete a ticket status with a given id.")]
    public class TaskTicketStatusRequest : IReturn<DTO.Task.TicketStatus>
    {
        [ApiMember(Name="Id", IsRequired=true, ParameterType="Int", Description="The status id you wish to view the properties of.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns only a bool, while the GET contract on the same path returns the TicketStatus
    /// itself.
    /// </summary>
    [Route("/ticket/status/{Id}", Verbs="DELETE", Summary="Delete the properties of a certain status.")]
    public class TaskTicketStatusDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name="Id", IsRequired=true, ParameterType="Int", Description="The status id you wish to view the properties of.")]
        public int Id { get; set; }
    }
}
