/*
 * Request contracts for reading one ticket, or a list of tickets, as TicketViewAuthorDTO.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Route("/Ticket/{Id}", "GET")]
    public class TicketsRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Task.TicketViewAuthorDTO>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// The wildcard {ResourceId*} also matches /Tickets with no segment, which leaves ResourceId
    /// null. TicketIsClosed binds from the query string.
    /// </summary>
    [Route("/Tickets/{ResourceId*}", "GET")]
    public class TicketViewAuthorListRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Task.TicketViewAuthorDTO>>
    {
        
        public int? ResourceId { get; set; }
        
        public int? TicketIsClosed { get; set; }
        
    }
}
